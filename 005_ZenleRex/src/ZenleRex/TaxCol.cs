namespace ZenleRex
{
    /// <summary>
    /// Column names FormLinkHandler uses: hidden strings, the ones 006 XW uses at the same places.
    /// </summary>
    public static class TaxCol
    {
        static string H(int id) { return HiddenString.Placeholder(id); }

        public static readonly string AGE65 = H(310268);
        public static readonly string AUTOMOBILE = H(309710);
        public static readonly string B1A_CDN_MARRIED_30_DC = H(78305);
        public static readonly string BARE_LINE_210 = H(66234);
        public static readonly string CDN_PR = H(78278);
        public static readonly string F527_CREDITOR_NAME = H(680780);
        public static readonly string F527_CREDITOR_PC = H(680722);
        public static readonly string F527_CREDITOR_UNIT = H(680748);
        public static readonly string F527_FILE_NUMBER = H(680642);
        public static readonly string F527_LIENCREDITOR = H(680711);
        public static readonly string F527_LIENINFO = H(680698);
        public static readonly string LINE_104 = H(680240);
        public static readonly string LINE_12 = H(130435);
        public static readonly string LINE_28 = H(516694);
        public static readonly string LINE_M = H(680385);
        public static readonly string LOC_ID = H(21939);
        public static readonly string OBTAINPAYMENTS = H(14648);
        public static readonly string OTHER = H(22000);
        public static readonly string OWNERS = H(14670);
        public static readonly string PERSON_TYPE1 = H(78320);
        public static readonly string QPP_PENSION = H(234618);
        public static readonly string R_37_LINE_29 = H(76105);
        public static readonly string R_F_LINE_12 = H(680456);
        public static readonly string R_F_LINE_5 = H(14624);
        public static readonly string R_P_LINE_27 = H(234629);
        public static readonly string SEQ = H(47950);
        public static readonly string STREET_NAME = H(309984);
        public static readonly string STREET_NAME2 = H(680631);
        public static readonly string STREET_NO = H(309965);
        public static readonly string STREET_NO2 = H(680620);
    }
}
