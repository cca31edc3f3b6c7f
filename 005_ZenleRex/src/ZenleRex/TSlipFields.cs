namespace ZenleRex
{
    /// <summary>
    /// The kinds of a slip's boxes (TslipInfo.Type): the hidden strings the form manager's printout
    /// (ZenleRexDynamicFormMgr.AddTslipInfo/AddTslipInfoForDisplay, StringTable.N 2780 to 2827)
    /// compares them with, in the order it first names them. They are switch labels, so each is
    /// written as its placeholder.
    /// </summary>
    public static class TSlipFields
    {
        public const string SIMPLE_FIELD = "S2780";
        public const string SIMPLE_NUMBER_FIELD = "S2783";
        public const string NUMBER_FIELD = "S2786";
        public const string SIP = "S2789";
        public const string CHILDCARE = "S2792";
        public const string DATE_FIELD = "S2804";
        public const string YES_NO_FIELD = "S2807";
        public const string COMBO_FIELD = "S2812";
        public const string PERCENT_FIELD = "S2817";
        public const string INTEGER_FIELD = "S2822";
        public const string READONLY_FIELD = "S2827";
    }
}
