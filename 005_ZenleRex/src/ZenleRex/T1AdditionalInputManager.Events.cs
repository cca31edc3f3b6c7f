using System;

namespace ZenleRex
{
    /// <summary>
    /// Shows the additional input of a line: rows[0, 0] names the input.
    /// </summary>
    public delegate void ProcessShowInfoEventHandler(string[,] rows);

    /// <summary>
    /// Shows the additional input of a line of a repeated form, at the row of the form given.
    /// </summary>
    public delegate void ProcessShowInfo2EventHandler(string[,] rows, int selected);

    // The additional inputs of the lines of the return, which the window shows through the events.
    public partial class T1AdditionalInputManager
    {
        static readonly string[] inputs = {
            "T1163_L9896", "T1032LineM", "T777_Line25", "ForeignInc", "ForeignBInc", "Line207",
            "Line256", "Line252", "T778EarnedIncome", "Line232", "Line251", "Line129",
            "PiorCapitalGains", "Line212", "Line249", "T936Line11", "T936Line12", "SpouceInc",
            "Netfile5347", "FS10Line1", "FS10Line3", "FS10Line9", "FS10Line379", "SK_SPP",
            "L6835" };

        public static event ProcessShowInfoEventHandler ProcessShowInfo
        {
            add { ProcessShowInfo_ += value; }
            remove { ProcessShowInfo_ -= value; }
        }

        public static event ProcessShowInfo2EventHandler ProcessShowInfo2
        {
            add { ProcessShowInfo2_ += value; }
            remove { ProcessShowInfo2_ -= value; }
        }

        static void Show(string input)
        {
            if (ProcessShowInfo_ != null)
                ProcessShowInfo_(new string[,] { { input } });
        }

        static void Show(string input, int row)
        {
            if (ProcessShowInfo2_ != null)
                ProcessShowInfo2_(new string[,] { { input } }, row);
        }

        /// <summary>
        /// Shows the additional input the form name names; false when it names none.
        /// </summary>
        public static bool ShowAdditionalInfo(string form)
        {
            if (Array.IndexOf(inputs, form) < 0)
                return false;
            Show(form);
            return true;
        }

        public static void Show_T1163_L9896() { Show("T1163_L9896"); }
        public static void Show_T1032LineM() { Show("T1032LineM"); }
        public static void Show_T777_Line25() { Show("T777_Line25"); }
        public static void Show_ForeignInc() { Show("ForeignInc"); }
        public static void Show_ForeignBInc() { Show("ForeignBInc"); }
        public static void Show_Line207() { Show("Line207"); }
        public static void Show_Line256() { Show("Line256"); }
        public static void Show_Line252() { Show("Line252"); }
        public static void Show_T778EarnedIncome() { Show("T778EarnedIncome"); }
        public static void Show_Line232() { Show("Line232"); }
        public static void Show_Line251() { Show("Line251"); }
        public static void Show_Line129() { Show("Line129"); }
        public static void Show_PiorCapitalGains() { Show("PiorCapitalGains"); }
        public static void Show_Line212() { Show("Line212"); }
        public static void Show_Line249() { Show("Line249"); }
        public static void Show_T936Line11() { Show("T936Line11"); }
        public static void Show_T936Line12() { Show("T936Line12"); }
        public static void Show_SpouceInc() { Show("SpouceInc"); }
        public static void Show_Netfile5347() { Show("Netfile5347"); }
        public static void Show_FS10Line1() { Show("FS10Line1"); }
        public static void Show_FS10Line3() { Show("FS10Line3"); }
        public static void Show_FS10Line9() { Show("FS10Line9"); }
        public static void Show_FS10Line379() { Show("FS10Line379"); }
        public static void Show_SK_SPP() { Show("SK_SPP"); }
        public static void Show_L6835() { Show("L6835"); }

        public static void Show_BusInc(int row) { Show("BusInc", row); }
        public static void Show_BusinessInc(int row) { Show("BusinessInc", row); }
        public static void Show_CommInc(int row) { Show("CommInc", row); }
        public static void Show_FishingInc(int row) { Show("FishingInc", row); }
        public static void Show_ProfesionalInc(int row) { Show("ProfesionalInc", row); }
        public static void Show_L8230(int row) { Show("L8230", row); }
        public static void Show_TP128L246(int row) { Show("TP128L246", row); }
        public static void Show_TP128L346(int row) { Show("TP128L346", row); }
    }
}
