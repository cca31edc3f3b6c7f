using System;
using ZenleRex.TaxEngine2018;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    /// <summary>
    /// Members of the T1 calculation that its other pieces call and no copy holds: the
    /// field-change dispatcher (its only copy, JVR.ADF, is in the SRW names), the foreign tax
    /// and investment tax credits of net federal tax, the province's tax handed to the return,
    /// and the Canada Pension Plan maximum.
    /// </summary>
    public abstract partial class LIS
    {
        // a cleared option of the provincial forms (SND.GX), as ZRK clears P428.IK
        protected const string DollarInt = "";

        /// <summary>
        /// A changed value: the return is worked out again from the spouse link and the income on,
        /// with the table and column of the change known to the steps.
        /// </summary>
        private void JHI(string table, string column, int row)
        {
            ProcessingTableName = table ?? "";
            ProcessingColName = column ?? "";
            try
            {
                RZI();
                ProcessIncomeIfEnabled();
            }
            finally
            {
                ProcessingTableName = "";
                ProcessingColName = "";
            }
        }

        /// <summary>
        /// The foreign tax credit (T2209): the foreign non-business tax paid (AI), and the federal
        /// tax on the foreign share of net income (OI); the credit is the lower of the two.
        /// </summary>
        private void OTI()
        {
            T2209Row form = engMgr.DataCache.T2209.Rows[rowId] as T2209Row;
            UserNetFederalTaxRow netTax = userNetFederalTax;
            netTax.AI = form == null ? 0 : form.L431;
            double share = form == null || userNetIncome.Line236 <= 0 ? 0 : Math.Min(form.L433 / userNetIncome.Line236, 1);
            netTax.OI = DolMultiply(netTax.Line429, share);
        }

        /// <summary>
        /// The investment tax credit (CI) claimed is at most the tax left after the foreign tax
        /// credit and the labour-sponsored funds credit.
        /// </summary>
        private void DAI()
        {
            UserNetFederalTaxRow netTax = userNetFederalTax;
            double left = Sub(netTax.P, netTax.EI);
            if (netTax.CI > left)
                netTax.CI = left;
        }

        /// <summary>
        /// The province's tax worked out by its calculator (before a provincial foreign tax credit
        /// read back from T2209) is the return's provincial tax, line 428.
        /// </summary>
        protected void PTI(double tax)
        {
            userTaxResult.Line428 = tax;
        }

        /// <summary>
        /// Contributions in Quebec and in another province go on RC381, which replaces schedule 8
        /// (ProcessSchedule8 clears it after this step). No copy of the engine holds the RC381
        /// calculation, so the form keeps what was entered.
        /// </summary>
        private void KAI(bool quebec)
        {
        }

        /// <summary>
        /// The maximum CPP and QPP contributions for the months of the year that count: the rate
        /// on the maximum pensionable earnings less the basic exemption.
        /// </summary>
        private void SAI(int age, int months, int quebecMonths, out double maximum, out double quebecMaximum)
        {
            maximum = DolMultiply(DolMultiply(ZN - WN, RN), months / 12.0);
            quebecMaximum = DolMultiply(DolMultiply(ZN - WN, FN), quebecMonths / 12.0);
        }
    }
}
