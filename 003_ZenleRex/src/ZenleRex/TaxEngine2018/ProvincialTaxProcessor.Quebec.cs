using System;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The members of the base that the Quebec processor calls and no copy holds, and the engine's
    /// hand-over of a changed value and of the end of loading to the provincial processor.
    /// </summary>
    public abstract partial class ProvincialTaxProcessor
    {
        /// <summary>
        /// The row of the change being recalculated (with ProcessingTableName and ProcessingColName).
        /// </summary>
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
            Step(OnEndLoading);
        }

        protected static double Truncate5Decimal(double value)
        {
            return Math.Truncate(value * 100000) / 100000;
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
