using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018
{
	public partial class TaxDataRep : DataSet
	{
		public partial class UserCapitalGainDataTable : TypedTable<UserCapitalGainRow>
		{
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			private void InitClass()
			{
				columnSIN = new DataColumn(global::A.GMD.N(7575), typeof(int), null, MappingType.Element);
				Columns.Add(columnSIN);
				columnNum_1 = new DataColumn(global::A.GMD.N(457400), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_1);
				columnName_1 = new DataColumn(global::A.GMD.N(457411), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_1);
				columnYear_1 = new DataColumn(global::A.GMD.N(457424), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_1);
				columnLine131_1 = new DataColumn(global::A.GMD.N(457437), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_1);
				columnAC_1 = new DataColumn(global::A.GMD.N(396857), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_1);
				columnOE_1 = new DataColumn(global::A.GMD.N(457456), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_1);
				columnLine132_1 = new DataColumn(global::A.GMD.N(444388), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_1);
				columnNum_2 = new DataColumn(global::A.GMD.N(457465), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_2);
				columnName_2 = new DataColumn(global::A.GMD.N(457476), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_2);
				columnYear_2 = new DataColumn(global::A.GMD.N(457489), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_2);
				columnLine131_2 = new DataColumn(global::A.GMD.N(457502), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_2);
				columnAC_2 = new DataColumn(global::A.GMD.N(396866), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_2);
				columnOE_2 = new DataColumn(global::A.GMD.N(457521), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_2);
				columnLine132_2 = new DataColumn(global::A.GMD.N(444445), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_2);
				columnNum_3 = new DataColumn(global::A.GMD.N(457530), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_3);
				columnName_3 = new DataColumn(global::A.GMD.N(457541), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_3);
				columnYear_3 = new DataColumn(global::A.GMD.N(457554), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_3);
				columnLine131_3 = new DataColumn(global::A.GMD.N(457567), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_3);
				columnAC_3 = new DataColumn(global::A.GMD.N(396875), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_3);
				columnOE_3 = new DataColumn(global::A.GMD.N(457586), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_3);
				columnLine132_3 = new DataColumn(global::A.GMD.N(1428871), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_3);
				columnNum_4 = new DataColumn(global::A.GMD.N(457595), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_4);
				columnName_4 = new DataColumn(global::A.GMD.N(457606), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_4);
				columnYear_4 = new DataColumn(global::A.GMD.N(457619), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_4);
				columnLine131_4 = new DataColumn(global::A.GMD.N(457632), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_4);
				columnAC_4 = new DataColumn(global::A.GMD.N(396884), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_4);
				columnOE_4 = new DataColumn(global::A.GMD.N(457651), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_4);
				columnLine132_4 = new DataColumn(global::A.GMD.N(1428890), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_4);
				columnNum_5 = new DataColumn(global::A.GMD.N(457660), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_5);
				columnName_5 = new DataColumn(global::A.GMD.N(457671), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_5);
				columnYear_5 = new DataColumn(global::A.GMD.N(457684), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_5);
				columnLine131_5 = new DataColumn(global::A.GMD.N(457697), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_5);
				columnAC_5 = new DataColumn(global::A.GMD.N(396893), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_5);
				columnOE_5 = new DataColumn(global::A.GMD.N(457716), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_5);
				columnLine132_5 = new DataColumn(global::A.GMD.N(1428909), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_5);
				columnNum_6 = new DataColumn(global::A.GMD.N(457725), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_6);
				columnName_6 = new DataColumn(global::A.GMD.N(457736), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_6);
				columnYear_6 = new DataColumn(global::A.GMD.N(457749), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_6);
				columnLine131_6 = new DataColumn(global::A.GMD.N(457762), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_6);
				columnAC_6 = new DataColumn(global::A.GMD.N(396902), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_6);
				columnOE_6 = new DataColumn(global::A.GMD.N(457781), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_6);
				columnLine132_6 = new DataColumn(global::A.GMD.N(1428928), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_6);
				columnNum_7 = new DataColumn(global::A.GMD.N(457790), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_7);
				columnName_7 = new DataColumn(global::A.GMD.N(457801), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_7);
				columnYear_7 = new DataColumn(global::A.GMD.N(457814), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_7);
				columnLine131_7 = new DataColumn(global::A.GMD.N(457827), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_7);
				columnAC_7 = new DataColumn(global::A.GMD.N(396911), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_7);
				columnOE_7 = new DataColumn(global::A.GMD.N(457846), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_7);
				columnLine132_7 = new DataColumn(global::A.GMD.N(1428947), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_7);
				columnNum_8 = new DataColumn(global::A.GMD.N(457855), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_8);
				columnName_8 = new DataColumn(global::A.GMD.N(457866), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_8);
				columnYear_8 = new DataColumn(global::A.GMD.N(457879), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_8);
				columnLine131_8 = new DataColumn(global::A.GMD.N(457892), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_8);
				columnAC_8 = new DataColumn(global::A.GMD.N(457911), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_8);
				columnOE_8 = new DataColumn(global::A.GMD.N(457920), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_8);
				columnLine132_8 = new DataColumn(global::A.GMD.N(1428966), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_8);
				columnNum_9 = new DataColumn(global::A.GMD.N(457929), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_9);
				columnName_9 = new DataColumn(global::A.GMD.N(457940), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_9);
				columnYear_9 = new DataColumn(global::A.GMD.N(457953), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_9);
				columnLine131_9 = new DataColumn(global::A.GMD.N(1428985), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_9);
				columnAC_9 = new DataColumn(global::A.GMD.N(457966), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_9);
				columnOE_9 = new DataColumn(global::A.GMD.N(457975), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_9);
				columnLine132_9 = new DataColumn(global::A.GMD.N(1429004), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_9);
				columnNum_10 = new DataColumn(global::A.GMD.N(457984), typeof(double), null, MappingType.Element);
				Columns.Add(columnNum_10);
				columnName_10 = new DataColumn(global::A.GMD.N(457997), typeof(string), null, MappingType.Element);
				Columns.Add(columnName_10);
				columnYear_10 = new DataColumn(global::A.GMD.N(458012), typeof(int), null, MappingType.Element);
				Columns.Add(columnYear_10);
				columnLine131_10 = new DataColumn(global::A.GMD.N(15674), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131_10);
				columnAC_10 = new DataColumn(global::A.GMD.N(458027), typeof(double), null, MappingType.Element);
				Columns.Add(columnAC_10);
				columnOE_10 = new DataColumn(global::A.GMD.N(458038), typeof(double), null, MappingType.Element);
				Columns.Add(columnOE_10);
				columnLine132_10 = new DataColumn(global::A.GMD.N(15653), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132_10);
				columnLine131 = new DataColumn(global::A.GMD.N(5103), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine131);
				columnLine132 = new DataColumn(global::A.GMD.N(1333), typeof(double), null, MappingType.Element);
				Columns.Add(columnLine132);
				columnName_1.MaxLength = 64;
				columnName_2.MaxLength = 64;
				columnName_3.MaxLength = 64;
				columnName_4.MaxLength = 64;
				columnName_5.MaxLength = 64;
				columnName_6.MaxLength = 64;
				columnName_7.MaxLength = 64;
				columnName_8.MaxLength = 64;
				columnName_9.MaxLength = 64;
				columnName_10.MaxLength = 64;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public UserCapitalGainRow NewUserCapitalGainRow()
			{
				return (UserCapitalGainRow)NewRow();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UserCapitalGainRow(builder);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(UserCapitalGainRow);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (UserCapitalGainRowChanged != null)
				{
					UserCapitalGainRowChanged(this, new UserCapitalGainRowChangeEvent((UserCapitalGainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (UserCapitalGainRowChanging != null)
				{
					UserCapitalGainRowChanging(this, new UserCapitalGainRowChangeEvent((UserCapitalGainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (UserCapitalGainRowDeleted != null)
				{
					UserCapitalGainRowDeleted(this, new UserCapitalGainRowChangeEvent((UserCapitalGainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (UserCapitalGainRowDeleting != null)
				{
					UserCapitalGainRowDeleting(this, new UserCapitalGainRowChangeEvent((UserCapitalGainRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void RemoveUserCapitalGainRow(UserCapitalGainRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				TaxDataRep ds = new TaxDataRep();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = global::A.GMD.N(412940);
				xmlSchemaAny.MinOccurs = new decimal(0);
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = global::A.GMD.N(413005);
				xmlSchemaAny2.MinOccurs = new decimal(1);
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = global::A.GMD.N(413088);
				xmlSchemaAttribute.FixedValue = ds.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = global::A.GMD.N(413107);
				xmlSchemaAttribute2.FixedValue = global::A.GMD.N(458049);
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = ds.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream memoryStream = new MemoryStream();
					MemoryStream memoryStream2 = new MemoryStream();
					try
					{
						schemaSerializable.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							if (memoryStream.Length == memoryStream2.Length)
							{
								memoryStream.Position = 0L;
								memoryStream2.Position = 0L;
								while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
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
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public partial class UserFederalTaxDataTable : TypedTable<UserFederalTaxRow>
		{
			private DataColumn columnSIN;

			private DataColumn columnLine1;

			private DataColumn columnLine8;

			private DataColumn columnLine2_1;

			private DataColumn columnLine3_1;

			private DataColumn columnLine4_1;

			private DataColumn columnLine6_1;

			private DataColumn columnLine7_1;

			private DataColumn columnLine8_1;

			private DataColumn columnLine2_2;

			private DataColumn columnLine3_2;

			private DataColumn columnLine4_2;

			private DataColumn columnLine6_2;

			private DataColumn columnLine7_2;

			private DataColumn columnLine8_2;

			private DataColumn columnLine2_3;

			private DataColumn columnLine3_3;

			private DataColumn columnLine4_3;

			private DataColumn columnLine6_3;

			private DataColumn columnLine7_3;

			private DataColumn columnLine8_3;

			private DataColumn columnLine2_4;

			private DataColumn columnLine3_4;

			private DataColumn columnLine4_4;

			private DataColumn columnLine6_4;

			private DataColumn columnLine7_4;

			private DataColumn columnLine8_4;

			private DataColumn columnLine2_5;

			private DataColumn columnLine3_5;

			private DataColumn columnLine4_5;

			private DataColumn columnLine6_5;

			private DataColumn columnLine7_5;

			private DataColumn columnLine8_5;

			private DataColumn columnLine300;

			private DataColumn columnLine301;

			private DataColumn columnLine302;

			private DataColumn columnLine303;

			private DataColumn columnLine303_4;

			private DataColumn columnLine303Over;

			private DataColumn columnLine305;

			private DataColumn columnLine305_1;

			private DataColumn columnLine352;

			private DataColumn columnLine352_1;

			private DataColumn columnLine352_2;

			private DataColumn columnLine367;

			private DataColumn columnLine304;

			private DataColumn columnLine308;

			private DataColumn columnLine307;

			private DataColumn columnLine310;

			private DataColumn columnLine312;

			private DataColumn columnLine317;

			private DataColumn columnLine362;

			private DataColumn columnLine362_1;

			private DataColumn columnLine395;

			private DataColumn columnLine395_1;

			private DataColumn columnLine363;

			private DataColumn columnLine363_1;

			private DataColumn columnLine369;

			private DataColumn columnLine313_1;

			private DataColumn columnLine313;

			private DataColumn columnLine314;

			private DataColumn columnLine316;

			private DataColumn columnL316_lstYer;

			private DataColumn columnLine318;

			private DataColumn columnLine318_1;

			private DataColumn columnLine319;

			private DataColumn columnLine323;

			private DataColumn columnLine324_1;

			private DataColumn columnLine324_2;

			private DataColumn columnLine324_3;

			private DataColumn columnLine324;

			private DataColumn columnLine326;

			private DataColumn columnLine330;

			private DataColumn columnLine330_1;

			private DataColumn columnLine330_2;

			private DataColumn columnLine330_A;

			private DataColumn columnLine330_V;

			private DataColumn columnLine330_M;

			private DataColumn columnLine330_A2;

			private DataColumn columnLine330_V2;

			private DataColumn columnLine330_M2;

			private DataColumn columnLine330QC;

			private DataColumn columnL330_AO;

			private DataColumn columnL330_AO2;

			private DataColumn columnL330_N;

			private DataColumn columnL330_N2;

			private DataColumn columnLine330_TF;

			private DataColumn columnLine330_TP;

			private DataColumn columnLine330_FS;

			private DataColumn columnLine330_PS;

			private DataColumn columnLine330_O;

			private DataColumn columnLine330_D;

			private DataColumn columnLine330_DP;

			private DataColumn columnLine331;

			private DataColumn columnLine332;

			private DataColumn columnLine332_1;

			private DataColumn columnLine335;

			private DataColumn columnLine338;

			private DataColumn columnLine349;

			private DataColumn columnLine350;

			private DataColumn columnLine375;

			private DataColumn columnLine376;

			private DataColumn columnLine378;

			private DataColumn columnLine398;

			private UserFederalTaxRowChangeEventHandler UserFederalTaxRowChanging;

			private UserFederalTaxRowChangeEventHandler UserFederalTaxRowChanged;

			private UserFederalTaxRowChangeEventHandler UserFederalTaxRowDeleting;

			private UserFederalTaxRowChangeEventHandler UserFederalTaxRowDeleted;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public UserFederalTaxDataTable()
			{
				TableName = global::A.GMD.N(3257);
				BeginInit();
				InitClass();
				EndInit();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal UserFederalTaxDataTable(DataTable table)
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

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected UserFederalTaxDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn SINColumn => columnSIN;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line1Column => columnLine1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line8Column => columnLine8;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line2_1Column => columnLine2_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line3_1Column => columnLine3_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line4_1Column => columnLine4_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line6_1Column => columnLine6_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line7_1Column => columnLine7_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line8_1Column => columnLine8_1;

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line2_2Column => columnLine2_2;
		}
	}
}
