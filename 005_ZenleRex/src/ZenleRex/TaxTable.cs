namespace ZenleRex
{
    /// <summary>
    /// Table names and message pieces FormLinkHandler uses: hidden strings, the ones 006 XW uses at
    /// the same places. A name used as a switch label is written as its placeholder.
    /// </summary>
    public static partial class TaxTable
    {
        static string H(int id) { return HiddenString.Placeholder(id); }

        public static readonly string F527_SPAN = H(416204);
        public const string FARM_F2124 = "S9278";
        public static readonly string FORM_5010 = H(680829);
        public static readonly string LOC_ID = H(30671);
        public static readonly string NL_428 = H(21045);
        public static readonly string NR4_FD = H(223511);
        public static readonly string SPOUCEINC = H(21359);
        public static readonly string STREET_NO = H(680605);
        public static readonly string T1013 = H(94559);
        public static readonly string T1032_REGIS = H(680362);
        public static readonly string T1037 = H(60109);
        public static readonly string T1135 = H(21526);
        public const string T1163_PARTNER = "S465271";
        public static readonly string T183_WA_INCOME = H(207566);
        public static readonly string T1_FS = H(14631);
        public static readonly string T1_QPP = H(22049);
        public static readonly string T1_R = H(611581);
        public static readonly string T1_fed_1 = H(14615);
        public static readonly string T1_fed_2 = H(234607);
        public static readonly string T1_fed_3 = H(21449);
        public const string T2042_PARTNER = "S465256";
        public static readonly string T2183 = H(48099);
        public static readonly string T5013_PARTNER = H(223463);
        public static readonly string T5013_SF = H(223536);
        public static readonly string T5013_SP = H(223486);
        public const string T776_PARTNER = "S453177";
        public const string T777_PARTNER = "S440103";
        public static readonly string TAXFORM_INCOME = H(35590);
        public static readonly string TSLIPOPT_FORMS = H(680127);
        public static readonly string gloss_common = H(78207);
    }
}
