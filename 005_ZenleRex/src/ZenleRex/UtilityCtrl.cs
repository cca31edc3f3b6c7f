/*
 * Static helpers for money amounts: a keystroke test for amount entry, two-decimal formatting,
 * lenient parsing, and zero and equality tests within a 0.001 tolerance.
 */
using System;

using ZenleRex.TaxEngine;

namespace ZenleRex
{
    public class UtilityCtrl
    {
        public UtilityCtrl()
        {
        }

        public static String AFR_TokenURL = "";

        /// <summary>
        /// The host pinged to see whether the Internet can be reached: the setting ConnectivityHost,
        /// else google.com.
        /// </summary>
        public static String ConnectivityHost
        {
            get { return ApplicationStorage.GetProperty("ConnectivityHost") ?? "google.com"; }
        }

        /// <summary>
        /// Accepts a digit or a control key, and accepts '.' only when val is non-empty and has no
        /// '.' yet, e.g. "12" then '.' passes but "1.5" then '.' fails.
        /// </summary>
        public static bool IsAmount(string val, char cc)
        {
            // Allow control character e.g. backspace, numeral and '.'
            if (char.IsDigit(cc) || char.IsControl(cc) || (cc.Equals('.') && val.Length > 0 && val.IndexOf(".") == -1))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exact zero gives an empty string and any other value gives two decimals, e.g. 19.5 gives
        /// "19.50".
        /// </summary>
        public static String AmountToString(double amount)
        {
            if (amount == 0)
                return "";
            else
                return String.Format("{0:F2}", amount);
        }

        /// <summary>
        /// Commas and dollar signs are removed and the text trimmed before parsing, so "$1,234.50"
        /// gives 1234.5; null or unparsable input gives 0.
        /// </summary>
        public static double ConvertToDouble(object str)
        {
            double dAmt = 0;
            string strAmt = (str == null ? "" : str.ToString()).Replace(",", "")
                                          .Replace("$", "")
                                          .Trim();
            if (str != null && double.TryParse(strAmt, out dAmt))
                return dAmt;
            else
                return 0;
        }

        /// <summary>
        /// Both bounds are strict, so only values strictly between -0.001 and 0.001 count as zero.
        /// </summary>
        public static bool DblZero(double val)
        {
            if (val > -0.001 && val < 0.001)
                return true;
            else
                return false;
        }

        public static bool DblEqual(double val1, double val2)
        {
            if (val1 > val2 - 0.001 && val1 < val2 + 0.001)
                return true;
            else
                return false;
        }
    }
}
