using ZenleRex;

namespace ElbeNor
{
    /// <summary>
    /// Amounts and percentages as the Mac dialogs show and read them; percentages are fractions
    /// (1 is 100 %).
    /// </summary>
    public static class AdditionInfo
    {
        public const string PERCENT_100 = "1";
        public const string PERCENT_ZERO = "0";

        /// <summary>
        /// The amount in a field, read as UtilityCtrl reads one and also with a trailing "%" (the
        /// dialogs show their totals so).
        /// </summary>
        public static double ConvertToDouble(string text)
        {
            return UtilityCtrl.ConvertToDouble(text == null ? null : text.Replace("%", ""));
        }

        public static string AmountToString(double amount)
        {
            return UtilityCtrl.AmountToString(amount);
        }
    }
}
