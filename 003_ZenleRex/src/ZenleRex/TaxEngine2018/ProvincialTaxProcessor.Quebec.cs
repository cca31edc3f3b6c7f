using System;
using System.Data;
using GMD = A.GMD;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The members of the base that the Quebec processor calls and the federal part does not hold,
    /// written from their twins in the A engine (LIS, RND); and the engine's hand-over of a changed
    /// value and of the end of loading to the provincial processor.
    /// </summary>
    public abstract partial class ProvincialTaxProcessor
    {
        /// <summary>
        /// The column and row of the change being recalculated (with ProcessingTableName).
        /// </summary>
        protected string ProcessingColName = "";
        protected int ProcessingRowId;

        /// <summary>
        /// A changed value: the return is recalculated for it (the province's own handling, when it
        /// has one, comes with ProcessChange).
        /// </summary>
        internal virtual void ProcessChange(string table, string column, int row)
        {
            ProcessForm(table, column);
        }

        /// <summary>
        /// The return has been loaded: the province settles what it derives from the slips; a failure
        /// is reported.
        /// </summary>
        internal void EndLoading()
        {
            try
            {
                OnEndLoading();
            }
            catch (Exception)
            {
                engMgr.ReportError(TaxEngineSeverity.Error, MSGID.UnexpectedError);
            }
        }

        /// <summary>
        /// A spouse's return is linked to this one (twin LIS.SM).
        /// </summary>
        protected bool IsLinked
        {
            get { return SpouseEngMgr != null; }
        }

        /// <summary>
        /// The value in the linked spouse's return; 0 without one (twin LIS.AZI).
        /// </summary>
        protected double SPValue(string table, string column)
        {
            return SpouseEngMgr == null ? 0 : SpouseEngMgr.GetValue(table, column);
        }

        /// <summary>
        /// The spouse, not this return, claims the child care expenses (T778): this return's net
        /// income is not the lower of the two (twin LIS.ZK).
        /// </summary>
        protected bool ClaimingT778Credit
        {
            get { return !(userNetIncome.Line236 < SpouseNetIncome); }
        }

        /// <summary>
        /// The adoption expenses of the dependants, each at most AdoptionExpenseMax (twin RND.ECE).
        /// </summary>
        protected double GetProvAdoptionExpenses()
        {
            double total = 0;
            foreach (TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows)
                if (!dependant.IsAdpNull())
                    total += Math.Min(dependant.Adp, AdoptionExpenseMax);
            return total;
        }

        /// <summary>
        /// A child relationship: no code, or one of the four child codes (twin LIS.JAI).
        /// </summary>
        protected bool ValidChild2(string code)
        {
            if (string.IsNullOrEmpty(code))
                return true;
            return code == GMD.N(6203) || code == GMD.N(6220) || code == GMD.N(6231) || code == GMD.N(6238);
        }

        /// <summary>
        /// The child care expenses of the dependant of that first name (all dependants for null).
        /// </summary>
        protected double DependExp(string firstName)
        {
            return DependExp(firstName, false);
        }

        protected double DependExp(string firstName, bool useSecondAmount)
        {
            double total = 0;
            foreach (TaxDataRep.DependExpRow row in engMgr.DataCache.DependExp.Rows)
            {
                if (row.IsexpNull())
                    continue;
                if (firstName == null || (row.Table.Columns.Contains("fname") && firstName.Equals(row["fname"].ToString())))
                    total += row.exp;
            }
            return total;
        }

        protected static double Truncate5Decimal(double value)
        {
            return Math.Truncate(value * 100000) / 100000;
        }

        /// <summary>
        /// Every number on the three parts of the farm statement at this row is set to zero (twin
        /// LIS.BZI).
        /// </summary>
        protected void ClearT1163()
        {
            foreach (DataTable table in new DataTable[] { engMgr.DataCache.T1163P1, engMgr.DataCache.T1163P2, engMgr.DataCache.T1163P3 })
            {
                if (rowId >= table.Rows.Count)
                    continue;
                DataRow row = table.Rows[rowId];
                foreach (DataColumn column in table.Columns)
                    if (column.DataType == typeof(double))
                        row[column] = 0.0;
                    else if (column.DataType == typeof(int))
                        row[column] = 0;
            }
        }

        /// <summary>
        /// The federal tax pass without the dependants' expenses.
        /// </summary>
        protected void ProcessFederalTax()
        {
            ProcessFederalTax(false);
        }

        /// <summary>
        /// The federal part computes no schedule 10 (premiums on self-employment): nothing to redo.
        /// </summary>
        protected void ProcessSchedule10()
        {
        }
    }
}
