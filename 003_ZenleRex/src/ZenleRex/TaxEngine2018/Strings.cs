using GMD = A.GMD;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Table and column names the Quebec forms are read by; the texts are those of the twin JIS.
    /// </summary>
    internal static class Strings
    {
        internal static readonly string SalesTaxPaid = GMD.N(7575);
        internal static readonly string T1_CreditField = GMD.N(8185);
        internal static readonly string ID21_Total = GMD.N(4993);
        internal static readonly string TP_240_Total = GMD.N(22481);
        internal static readonly string ProvincialSurtaxField = GMD.N(22488);
        internal static readonly string EnableSchedule78_4_EditL8Field = GMD.N(22499);
        internal const string TP_75_2Table = "1";
        internal const string RefundEHT_Field = "1";
        internal const string TP_78Table = "1";
        internal const string EnableSchedule78_EditL34Field = "1";
        internal const string ID29_Total = "6";
        internal const string ExpenditureL20411 = "22";
        internal const string EnableSchedule965_32_EditField = "1";
    }
}
