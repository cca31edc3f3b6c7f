namespace ZenleRex.TaxEngine2018
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public partial class TaxDataRep : DataSet
    {
        #region ONTRDataTable

        public partial class ONTRDataTable : TypedTable<TaxDataRep.ONTRRow>
        {
            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line26Column
            {
                get
                {
                    return this.columnLine26;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line27Column
            {
                get
                {
                    return this.columnLine27;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line28Column
            {
                get
                {
                    return this.columnLine28;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line29Column
            {
                get
                {
                    return this.columnLine29;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line30Column
            {
                get
                {
                    return this.columnLine30;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line31Column
            {
                get
                {
                    return this.columnLine31;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line32Column
            {
                get
                {
                    return this.columnLine32;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line33Column
            {
                get
                {
                    return this.columnLine33;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line34Column
            {
                get
                {
                    return this.columnLine34;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line35Column
            {
                get
                {
                    return this.columnLine35;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line36Column
            {
                get
                {
                    return this.columnLine36;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line37Column
            {
                get
                {
                    return this.columnLine37;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line38Column
            {
                get
                {
                    return this.columnLine38;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line39Column
            {
                get
                {
                    return this.columnLine39;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line40Column
            {
                get
                {
                    return this.columnLine40;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line41Column
            {
                get
                {
                    return this.columnLine41;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line42Column
            {
                get
                {
                    return this.columnLine42;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line43Column
            {
                get
                {
                    return this.columnLine43;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public DataColumn Line44Column
            {
                get
                {
                    return this.columnLine44;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.ONTRRow this[int index]
            {
                get
                {
                    return (TaxDataRep.ONTRRow)this.Rows[index];
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TaxDataRep.ONTRRowChangeEventHandler ONTRChanging
            {
                add
                {
                    this.ONTRRowChanging += value;
                }
                remove
                {
                    this.ONTRRowChanging -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TaxDataRep.ONTRRowChangeEventHandler ONTRChanged
            {
                add
                {
                    this.ONTRRowChanged += value;
                }
                remove
                {
                    this.ONTRRowChanged -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TaxDataRep.ONTRRowChangeEventHandler ONTRDeleting
            {
                add
                {
                    this.ONTRRowDeleting += value;
                }
                remove
                {
                    this.ONTRRowDeleting -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event TaxDataRep.ONTRRowChangeEventHandler ONTRDeleted
            {
                add
                {
                    this.ONTRRowDeleted += value;
                }
                remove
                {
                    this.ONTRRowDeleted -= value;
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddONTRRow(TaxDataRep.ONTRRow row)
            {
                base.Rows.Add(row);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public TaxDataRep.ONTRRow AddONTRRow(int SIN, double L1_1, double L1_2, double L1_3, double L1_4, double L1_5, double L2_1, double L2_2, double L2_3, double L2_4, double L2_5, double inc, double Line2, double Line4, double Line5, double Line6, double Line8, double Line9, double Line11, double Line12, double Line13, double Line13_1, double Line14, double Line15, double Line16_1, double Line16_2, double Line16, double Line17_1, double Line17, double Line18, double Line19, double Line20, double Line21, double Line22, string pst, double Line23, double Line24, double Line25, double Line26, double Line27, double Line28, double Line29, double Line30, double Line31, double Line32, double Line33, double Line34, double Line35, double Line36, double Line37, double Line38, double Line39, double Line40, double Line41, double Line42, double Line43, double Line44)
            {
                TaxDataRep.ONTRRow row = (TaxDataRep.ONTRRow)base.NewRow();
                object[] ItemArray = new object[] { SIN, L1_1, L1_2, L1_3, L1_4, L1_5, L2_1, L2_2, L2_3, L2_4, L2_5, inc, Line2, Line4, Line5, Line6, Line8, Line9, Line11, Line12, Line13, Line13_1, Line14, Line15, Line16_1, Line16_2, Line16, Line17_1, Line17, Line18, Line19, Line20, Line21, Line22, pst, Line23, Line24, Line25, Line26, Line27, Line28, Line29, Line30, Line31, Line32, Line33, Line34, Line35, Line36, Line37, Line38, Line39, Line40, Line41, 
                    Line42, Line43, Line44 };
                row.ItemArray = ItemArray;
                base.Rows.Add(row);
                return row;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            public override DataTable Clone()
            {
                TaxDataRep.ONTRDataTable table = (TaxDataRep.ONTRDataTable)base.Clone();
                table.InitVars();
                return table;
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new TaxDataRep.ONTRDataTable();
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars()
            {
                this.columnSIN = base.Columns[global::A.GMD.N(7575)];
                this.columnL1_1 = base.Columns[global::A.GMD.N(413590)];
                this.columnL1_2 = base.Columns[global::A.GMD.N(413732)];
                this.columnL1_3 = base.Columns[global::A.GMD.N(14881)];
                this.columnL1_4 = base.Columns[global::A.GMD.N(1418008)];
                this.columnL1_5 = base.Columns[global::A.GMD.N(14899)];
                this.columnL2_1 = base.Columns[global::A.GMD.N(28610)];
                this.columnL2_2 = base.Columns[global::A.GMD.N(28619)];
                this.columnL2_3 = base.Columns[global::A.GMD.N(28628)];
                this.columnL2_4 = base.Columns[global::A.GMD.N(28637)];
                this.columnL2_5 = base.Columns[global::A.GMD.N(28646)];
                this.columninc = base.Columns[global::A.GMD.N(3708)];
                this.columnLine2 = base.Columns[global::A.GMD.N(5261)];
                this.columnLine4 = base.Columns[global::A.GMD.N(5065)];
                this.columnLine5 = base.Columns[global::A.GMD.N(5339)];
                this.columnLine6 = base.Columns[global::A.GMD.N(4856)];
                this.columnLine8 = base.Columns[global::A.GMD.N(4971)];
                this.columnLine9 = base.Columns[global::A.GMD.N(7726)];
                this.columnLine11 = base.Columns[global::A.GMD.N(4316)];
                this.columnLine12 = base.Columns[global::A.GMD.N(4867)];
                this.columnLine13 = base.Columns[global::A.GMD.N(4993)];
                this.columnLine13_1 = base.Columns[global::A.GMD.N(14608)];
                this.columnLine14 = base.Columns[global::A.GMD.N(4756)];
                this.columnLine15 = base.Columns[global::A.GMD.N(3881)];
                this.columnLine16_1 = base.Columns[global::A.GMD.N(14331)];
                this.columnLine16_2 = base.Columns[global::A.GMD.N(447281)];
                this.columnLine16 = base.Columns[global::A.GMD.N(3894)];
                this.columnLine17_1 = base.Columns[global::A.GMD.N(14077)];
                this.columnLine17 = base.Columns[global::A.GMD.N(4797)];
                this.columnLine18 = base.Columns[global::A.GMD.N(4810)];
                this.columnLine19 = base.Columns[global::A.GMD.N(4823)];
                this.columnLine20 = base.Columns[global::A.GMD.N(4268)];
                this.columnLine21 = base.Columns[global::A.GMD.N(4361)];
                this.columnLine22 = base.Columns[global::A.GMD.N(7763)];
                this.columnpst = base.Columns[global::A.GMD.N(385237)];
                this.columnLine23 = base.Columns[global::A.GMD.N(4769)];
                this.columnLine24 = base.Columns[global::A.GMD.N(3330)];
                this.columnLine25 = base.Columns[global::A.GMD.N(3833)];
                this.columnLine26 = base.Columns[global::A.GMD.N(6424)];
                this.columnLine27 = base.Columns[global::A.GMD.N(13813)];
                this.columnLine28 = base.Columns[global::A.GMD.N(7737)];
                this.columnLine29 = base.Columns[global::A.GMD.N(5006)];
                this.columnLine30 = base.Columns[global::A.GMD.N(13251)];
                this.columnLine31 = base.Columns[global::A.GMD.N(13974)];
                this.columnLine32 = base.Columns[global::A.GMD.N(5564)];
                this.columnLine33 = base.Columns[global::A.GMD.N(4020)];
                this.columnLine34 = base.Columns[global::A.GMD.N(3846)];
                this.columnLine35 = base.Columns[global::A.GMD.N(14064)];
                this.columnLine36 = base.Columns[global::A.GMD.N(13577)];
                this.columnLine37 = base.Columns[global::A.GMD.N(3912)];
                this.columnLine38 = base.Columns[global::A.GMD.N(13401)];
                this.columnLine39 = base.Columns[global::A.GMD.N(3925)];
                this.columnLine40 = base.Columns[global::A.GMD.N(5041)];
                this.columnLine41 = base.Columns[global::A.GMD.N(13427)];
                this.columnLine42 = base.Columns[global::A.GMD.N(6337)];
                this.columnLine43 = base.Columns[global::A.GMD.N(13414)];
                this.columnLine44 = base.Columns[global::A.GMD.N(13542)];
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass()
            {
                this.columnSIN = new DataColumn(global::A.GMD.N(7575), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnL1_1 = new DataColumn(global::A.GMD.N(413590), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL1_1);
                this.columnL1_2 = new DataColumn(global::A.GMD.N(413732), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL1_2);
                this.columnL1_3 = new DataColumn(global::A.GMD.N(14881), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL1_3);
                this.columnL1_4 = new DataColumn(global::A.GMD.N(1418008), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL1_4);
                this.columnL1_5 = new DataColumn(global::A.GMD.N(14899), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL1_5);
                this.columnL2_1 = new DataColumn(global::A.GMD.N(28610), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL2_1);
                this.columnL2_2 = new DataColumn(global::A.GMD.N(28619), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL2_2);
                this.columnL2_3 = new DataColumn(global::A.GMD.N(28628), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL2_3);
                this.columnL2_4 = new DataColumn(global::A.GMD.N(28637), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL2_4);
                this.columnL2_5 = new DataColumn(global::A.GMD.N(28646), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnL2_5);
                this.columninc = new DataColumn(global::A.GMD.N(3708), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columninc);
                this.columnLine2 = new DataColumn(global::A.GMD.N(5261), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine2);
                this.columnLine4 = new DataColumn(global::A.GMD.N(5065), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine4);
                this.columnLine5 = new DataColumn(global::A.GMD.N(5339), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine5);
                this.columnLine6 = new DataColumn(global::A.GMD.N(4856), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine6);
                this.columnLine8 = new DataColumn(global::A.GMD.N(4971), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine8);
                this.columnLine9 = new DataColumn(global::A.GMD.N(7726), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine9);
                this.columnLine11 = new DataColumn(global::A.GMD.N(4316), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine11);
                this.columnLine12 = new DataColumn(global::A.GMD.N(4867), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine12);
                this.columnLine13 = new DataColumn(global::A.GMD.N(4993), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine13);
                this.columnLine13_1 = new DataColumn(global::A.GMD.N(14608), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine13_1);
                this.columnLine14 = new DataColumn(global::A.GMD.N(4756), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine14);
                this.columnLine15 = new DataColumn(global::A.GMD.N(3881), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine15);
                this.columnLine16_1 = new DataColumn(global::A.GMD.N(14331), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine16_1);
                this.columnLine16_2 = new DataColumn(global::A.GMD.N(447281), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine16_2);
                this.columnLine16 = new DataColumn(global::A.GMD.N(3894), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine16);
                this.columnLine17_1 = new DataColumn(global::A.GMD.N(14077), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine17_1);
                this.columnLine17 = new DataColumn(global::A.GMD.N(4797), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine17);
                this.columnLine18 = new DataColumn(global::A.GMD.N(4810), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine18);
                this.columnLine19 = new DataColumn(global::A.GMD.N(4823), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine19);
                this.columnLine20 = new DataColumn(global::A.GMD.N(4268), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine20);
                this.columnLine21 = new DataColumn(global::A.GMD.N(4361), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine21);
                this.columnLine22 = new DataColumn(global::A.GMD.N(7763), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine22);
                this.columnpst = new DataColumn(global::A.GMD.N(385237), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpst);
                this.columnLine23 = new DataColumn(global::A.GMD.N(4769), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine23);
                this.columnLine24 = new DataColumn(global::A.GMD.N(3330), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine24);
                this.columnLine25 = new DataColumn(global::A.GMD.N(3833), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine25);
                this.columnLine26 = new DataColumn(global::A.GMD.N(6424), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine26);
                this.columnLine27 = new DataColumn(global::A.GMD.N(13813), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine27);
                this.columnLine28 = new DataColumn(global::A.GMD.N(7737), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine28);
                this.columnLine29 = new DataColumn(global::A.GMD.N(5006), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine29);
                this.columnLine30 = new DataColumn(global::A.GMD.N(13251), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine30);
                this.columnLine31 = new DataColumn(global::A.GMD.N(13974), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine31);
                this.columnLine32 = new DataColumn(global::A.GMD.N(5564), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine32);
                this.columnLine33 = new DataColumn(global::A.GMD.N(4020), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine33);
                this.columnLine34 = new DataColumn(global::A.GMD.N(3846), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine34);
                this.columnLine35 = new DataColumn(global::A.GMD.N(14064), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine35);
                this.columnLine36 = new DataColumn(global::A.GMD.N(13577), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine36);
                this.columnLine37 = new DataColumn(global::A.GMD.N(3912), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine37);
                this.columnLine38 = new DataColumn(global::A.GMD.N(13401), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine38);
                this.columnLine39 = new DataColumn(global::A.GMD.N(3925), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine39);
                this.columnLine40 = new DataColumn(global::A.GMD.N(5041), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine40);
                this.columnLine41 = new DataColumn(global::A.GMD.N(13427), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine41);
                this.columnLine42 = new DataColumn(global::A.GMD.N(6337), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine42);
                this.columnLine43 = new DataColumn(global::A.GMD.N(13414), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine43);
                this.columnLine44 = new DataColumn(global::A.GMD.N(13542), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine44);
                this.columnpst.MaxLength = 2;
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public TaxDataRep.ONTRRow NewONTRRow()
            {
                return (TaxDataRep.ONTRRow)base.NewRow();
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TaxDataRep.ONTRRow(builder);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(TaxDataRep.ONTRRow);
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.ONTRRowChanged != null)
                {
                    this.ONTRRowChanged(this, new TaxDataRep.ONTRRowChangeEvent((TaxDataRep.ONTRRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.ONTRRowChanging != null)
                {
                    this.ONTRRowChanging(this, new TaxDataRep.ONTRRowChangeEvent((TaxDataRep.ONTRRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.ONTRRowDeleted != null)
                {
                    this.ONTRRowDeleted(this, new TaxDataRep.ONTRRowChangeEvent((TaxDataRep.ONTRRow)e.Row, e.Action));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0"), DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.ONTRRowDeleting != null)
                {
                    this.ONTRRowDeleting(this, new TaxDataRep.ONTRRowChangeEvent((TaxDataRep.ONTRRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode, GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveONTRRow(TaxDataRep.ONTRRow row)
            {
                base.Rows.Remove(row);
            }
        }
        #endregion
    }
}
