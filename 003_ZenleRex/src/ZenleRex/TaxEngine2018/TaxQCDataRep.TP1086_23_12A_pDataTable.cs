using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading;

namespace ZenleRex.TaxEngine2018
{
	public partial class TaxQCDataRep : DataSet
	{
		public partial class TP1086_23_12A_pDataTable : TypedTable<TP1086_23_12A_pRow>
		{
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Nm_4Column
			{
				get
				{
					return columnNm_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Addr_4Column
			{
				get
				{
					return columnAddr_4;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn City_4Column
			{
				get
				{
					return columnCity_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Prov_4Column
			{
				get
				{
					return columnProv_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn CP_4Column
			{
				get
				{
					return columnCP_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Sin_4Column
			{
				get
				{
					return columnSin_4;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ1_4Column
			{
				get
				{
					return columnTVQ1_4;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ2_4Column
			{
				get
				{
					return columnTVQ2_4;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Amt_4Column
			{
				get
				{
					return columnAmt_4;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Nm_5Column
			{
				get
				{
					return columnNm_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Addr_5Column
			{
				get
				{
					return columnAddr_5;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn City_5Column
			{
				get
				{
					return columnCity_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Prov_5Column
			{
				get
				{
					return columnProv_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn CP_5Column
			{
				get
				{
					return columnCP_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Sin_5Column
			{
				get
				{
					return columnSin_5;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn TVQ1_5Column
			{
				get
				{
					return columnTVQ1_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ2_5Column
			{
				get
				{
					return columnTVQ2_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Amt_5Column
			{
				get
				{
					return columnAmt_5;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Nm_6Column
			{
				get
				{
					return columnNm_6;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Addr_6Column
			{
				get
				{
					return columnAddr_6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn City_6Column
			{
				get
				{
					return columnCity_6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Prov_6Column
			{
				get
				{
					return columnProv_6;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn CP_6Column
			{
				get
				{
					return columnCP_6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Sin_6Column
			{
				get
				{
					return columnSin_6;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ1_6Column
			{
				get
				{
					return columnTVQ1_6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn TVQ2_6Column
			{
				get
				{
					return columnTVQ2_6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Amt_6Column
			{
				get
				{
					return columnAmt_6;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Nm_7Column
			{
				get
				{
					return columnNm_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Addr_7Column
			{
				get
				{
					return columnAddr_7;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn City_7Column
			{
				get
				{
					return columnCity_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Prov_7Column
			{
				get
				{
					return columnProv_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn CP_7Column
			{
				get
				{
					return columnCP_7;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Sin_7Column
			{
				get
				{
					return columnSin_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ1_7Column
			{
				get
				{
					return columnTVQ1_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ2_7Column
			{
				get
				{
					return columnTVQ2_7;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Amt_7Column
			{
				get
				{
					return columnAmt_7;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ_3Column
			{
				get
				{
					return columnTVQ_3;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn TVQ_4Column
			{
				get
				{
					return columnTVQ_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn TVQ_5Column
			{
				get
				{
					return columnTVQ_5;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ_6Column
			{
				get
				{
					return columnTVQ_6;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TVQ_7Column
			{
				get
				{
					return columnTVQ_7;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public TP1086_23_12A_pRow this[int index] => (TP1086_23_12A_pRow)base.Rows[index];

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event TP1086_23_12A_pRowChangeEventHandler TypedRowChanging
			{
				add
				{
					CombineHandler(ref TP1086_23_12A_pRowChanging, value);
				}
				remove
				{
					RemoveHandler(ref TP1086_23_12A_pRowChanging, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event TP1086_23_12A_pRowChangeEventHandler TypedRowChanged
			{
				add
				{
					CombineHandler(ref TP1086_23_12A_pRowChanged, value);
				}
				remove
				{
					RemoveHandler(ref TP1086_23_12A_pRowChanged, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event TP1086_23_12A_pRowChangeEventHandler TypedRowDeleting
			{
				add
				{
					CombineHandler(ref TP1086_23_12A_pRowDeleting, value);
				}
				remove
				{
					RemoveHandler(ref TP1086_23_12A_pRowDeleting, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event TP1086_23_12A_pRowChangeEventHandler TypedRowDeleted
			{
				add
				{
					CombineHandler(ref TP1086_23_12A_pRowDeleted, value);
				}
				remove
				{
					RemoveHandler(ref TP1086_23_12A_pRowDeleted, value);
				}
			}

			private static void CombineHandler(ref TP1086_23_12A_pRowChangeEventHandler target, TP1086_23_12A_pRowChangeEventHandler value)
			{
				TP1086_23_12A_pRowChangeEventHandler current = target;
				TP1086_23_12A_pRowChangeEventHandler previous;
				do
				{
					previous = current;
					TP1086_23_12A_pRowChangeEventHandler combined = (TP1086_23_12A_pRowChangeEventHandler)Delegate.Combine(previous, value);
					current = Interlocked.CompareExchange(ref target, combined, previous);
				}
				while (current != previous);
			}

			private static void RemoveHandler(ref TP1086_23_12A_pRowChangeEventHandler target, TP1086_23_12A_pRowChangeEventHandler value)
			{
				TP1086_23_12A_pRowChangeEventHandler current = target;
				TP1086_23_12A_pRowChangeEventHandler previous;
				do
				{
					previous = current;
					TP1086_23_12A_pRowChangeEventHandler reduced = (TP1086_23_12A_pRowChangeEventHandler)Delegate.Remove(previous, value);
					current = Interlocked.CompareExchange(ref target, reduced, previous);
				}
				while (current != previous);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void AddTP1086_23_12A_pRow(TP1086_23_12A_pRow row)
			{
				base.Rows.Add(row);
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public TP1086_23_12A_pRow AddTP1086_23_12A_pRow(int SIN, int Seq, string Nm_3, string Addr_3, string City_3, string Prov_3, string CP_3, string Sin_3, string TVQ1_3, string TVQ2_3, double Amt_3, string Nm_4, string Addr_4, string City_4, string Prov_4, string CP_4, string Sin_4, string TVQ1_4, string TVQ2_4, double Amt_4, string Nm_5, string Addr_5, string City_5, string Prov_5, string CP_5, string Sin_5, string TVQ1_5, string TVQ2_5, double Amt_5, string Nm_6, string Addr_6, string City_6, string Prov_6, string CP_6, string Sin_6, string TVQ1_6, string TVQ2_6, double Amt_6, string Nm_7, string Addr_7, string City_7, string Prov_7, string CP_7, string Sin_7, string TVQ1_7, string TVQ2_7, double Amt_7, string TVQ_3, string TVQ_4, string TVQ_5, string TVQ_6, string TVQ_7)
			{
				TP1086_23_12A_pRow row = (TP1086_23_12A_pRow)NewRow();
				object[] itemArray = new object[52]
				{
					SIN, Seq, Nm_3, Addr_3, City_3, Prov_3, CP_3, Sin_3, TVQ1_3, TVQ2_3,
					Amt_3, Nm_4, Addr_4, City_4, Prov_4, CP_4, Sin_4, TVQ1_4, TVQ2_4, Amt_4,
					Nm_5, Addr_5, City_5, Prov_5, CP_5, Sin_5, TVQ1_5, TVQ2_5, Amt_5, Nm_6,
					Addr_6, City_6, Prov_6, CP_6, Sin_6, TVQ1_6, TVQ2_6, Amt_6, Nm_7, Addr_7,
					City_7, Prov_7, CP_7, Sin_7, TVQ1_7, TVQ2_7, Amt_7, TVQ_3, TVQ_4, TVQ_5,
					TVQ_6, TVQ_7
				};
				row.ItemArray = itemArray;
				base.Rows.Add(row);
				return row;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public override DataTable Clone()
			{
				TP1086_23_12A_pDataTable tP1086_23_12A_pDataTable = (TP1086_23_12A_pDataTable)base.Clone();
				tP1086_23_12A_pDataTable.InitVars();
				return tP1086_23_12A_pDataTable;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataTable CreateInstance()
			{
				return new TP1086_23_12A_pDataTable();
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnSIN = base.Columns["SIN"];
				columnSeq = base.Columns["Seq"];
				columnNm_3 = base.Columns["Nm_3"];
				columnAddr_3 = base.Columns["Addr_3"];
				columnCity_3 = base.Columns["City_3"];
				columnProv_3 = base.Columns["Prov_3"];
				columnCP_3 = base.Columns["CP_3"];
				columnSin_3 = base.Columns["Sin_3"];
				columnTVQ1_3 = base.Columns["TVQ1_3"];
				columnTVQ2_3 = base.Columns["TVQ2_3"];
				columnAmt_3 = base.Columns["Amt_3"];
				columnNm_4 = base.Columns["Nm_4"];
				columnAddr_4 = base.Columns["Addr_4"];
				columnCity_4 = base.Columns["City_4"];
				columnProv_4 = base.Columns["Prov_4"];
				columnCP_4 = base.Columns["CP_4"];
				columnSin_4 = base.Columns["Sin_4"];
				columnTVQ1_4 = base.Columns["TVQ1_4"];
				columnTVQ2_4 = base.Columns["TVQ2_4"];
				columnAmt_4 = base.Columns["Amt_4"];
				columnNm_5 = base.Columns["Nm_5"];
				columnAddr_5 = base.Columns["Addr_5"];
				columnCity_5 = base.Columns["City_5"];
				columnProv_5 = base.Columns["Prov_5"];
				columnCP_5 = base.Columns["CP_5"];
				columnSin_5 = base.Columns["Sin_5"];
				columnTVQ1_5 = base.Columns["TVQ1_5"];
				columnTVQ2_5 = base.Columns["TVQ2_5"];
				columnAmt_5 = base.Columns["Amt_5"];
				columnNm_6 = base.Columns["Nm_6"];
				columnAddr_6 = base.Columns["Addr_6"];
				columnCity_6 = base.Columns["City_6"];
				columnProv_6 = base.Columns["Prov_6"];
				columnCP_6 = base.Columns["CP_6"];
				columnSin_6 = base.Columns["Sin_6"];
				columnTVQ1_6 = base.Columns["TVQ1_6"];
				columnTVQ2_6 = base.Columns["TVQ2_6"];
				columnAmt_6 = base.Columns["Amt_6"];
				columnNm_7 = base.Columns["Nm_7"];
				columnAddr_7 = base.Columns["Addr_7"];
				columnCity_7 = base.Columns["City_7"];
				columnProv_7 = base.Columns["Prov_7"];
				columnCP_7 = base.Columns["CP_7"];
				columnSin_7 = base.Columns["Sin_7"];
				columnTVQ1_7 = base.Columns["TVQ1_7"];
				columnTVQ2_7 = base.Columns["TVQ2_7"];
				columnAmt_7 = base.Columns["Amt_7"];
				columnTVQ_3 = base.Columns["TVQ_3"];
				columnTVQ_4 = base.Columns["TVQ_4"];
				columnTVQ_5 = base.Columns["TVQ_5"];
				columnTVQ_6 = base.Columns["TVQ_6"];
				columnTVQ_7 = base.Columns["TVQ_7"];
			}
		}
	}
}
