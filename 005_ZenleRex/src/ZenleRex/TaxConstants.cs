namespace ZenleRex
{
    /// <summary>
    /// Values FormLinkHandler compares with and setting names it reads: hidden strings, the ones
    /// 006 XW uses at the same places.
    /// </summary>
    public static partial class TaxConstants
    {
        static string H(int id) { return HiddenString.Placeholder(id); }

        public static readonly string COTE = H(14667);
        public static readonly string F527_LIENCREDITOR_NAME = H(680795);
        public static readonly string F527_LIENCREDITOR_NO = H(680737);
        public static readonly string F527_LIENCREDITOR_PC = H(680812);
        public static readonly string F527_LIENCREDITOR_UNIT = H(680763);
        public static readonly string NT = H(35028);
        public static readonly string QC = H(9470);
        public static readonly string QUE = H(367);
        public static readonly string T527_LIENS_FILE = H(680653);
        public static readonly string YES = H(16469);
    }
}
