namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Names and codes of the federal netfile: the columns of the netfile layout (NETFILEFORM,
    /// resource XMLNetfile) and its field types, the processors and tables the SFD count and the
    /// eligibility checks read, and the text patterns of names and addresses. The processor names
    /// are those the engine registers its form processors under (TaxEngineManager.ProcessorMakers).
    /// </summary>
    public static class Constants
    {
        // the netfile layout: one row per field, its form column, table, type and CRA field code
        // (the column and type names that the bar code reader, TaxFormProcessor.FilingHistory, reads too)
        public const string FormFieldNumber = "id";
        public const string FieldName = "xmlName";
        public const string FieldTableID = "xmlTaxTurtleType";
        public const string FieldTypeID = "fieldCode";
        public const string FldType = "xmlType";
        public const string MVARCORD = "HasTaxTurtle";
        public const string DOLLAR_CENTS_FIELD = "_1";
        public const string FLOAT_FIELD = "_1_1";
        public const string INT_FIELD = "_2";
        public const string STR_FIELD = "_3";
        public const string CHECK_FIELD = "_4";
        public const string CheckFieldFalse = "FALSE";
        public const string XMLNetfile = ".NetFile.NetfileFed.xml";
        public const string XMLName18 = ".NetFile.NAICS.xml";

        // amounts in cents
        public const string ZERO = "0";
        public const string CENTS = "00";
        public const string HundretCEvent = "000";

        // processors whose statements carry selected financial data
        public static readonly string T5008 = global::A.GS.C(40);
        public static readonly string NR4 = global::A.GS.C(55);
        public static readonly string T2017 = global::A.GS.C(14);
        public static readonly string T776 = global::A.GS.C(70);
        public static readonly string T2201 = global::A.GS.C(83);

        // tables and columns
        public const string T5013 = "T5013";
        public const string CaisTypeA = "CaisTypeA";
        public const string T2202 = "T2202";
        public const string MonthFull = "MonthFull";
        public const string MonthPart = "MonthPart";
        public const string MonthTransfer = "MonthTransfer";
        public const string Line16 = "Line16";
        public const string Line17 = "Line17";
        public const string Line18 = "Line18";
        public const string RegInfo = "RegInfo";
        public const string UserFName = "UserFName";
        public const string UserLName = "UserLName";
        public const string LeftCanada = "LeftCanada";
        public const string DeclareDate = "DeclareDate";
        public const string BTL31 = "BTL31";
        public const string L1816 = "L1816";
        public const string L1840 = "L1840";
        public const string L5889 = "L5889";
        public const string L6264 = "L6264";
        public const string L7722 = "L7722";
        public const string TaxOut = "TaxOut";
        public const string BTCalc = "BTCalc";
        public const string SC_PROV_QC = "QC";

        // SIN prefixes that lost their leading zero when stored as a number (as TaxFormProcessor.NetfileXml)
        public static readonly string SIN_201 = global::A.GS.C(369);
        public static readonly string SIN_217 = global::A.GS.C(375);

        // marital status codes as TaxFormProcessor.MaritalStatusCode reads them (married, common-law)
        public static readonly string MarriedMaritalStatus = global::A.GS.C(369);
        public static readonly string LiveCommonLaw = global::A.GS.C(372);

        // names and addresses: characters CRA does not accept are removed (Mac: "@" becomes "&")
        public const string STR_AtSign = "@";
        public const string STR_And = "&";
        public const string STR_MINUS = "-";
        public const string STR_Pattern1 = @"[^A-Za-z0-9 \-'.&]";
        public const string STR_Pattern2 = @"[^A-Za-z0-9 \-'.]";
        public const string STR_Pattern3 = @"[^A-Za-z0-9 \-'.,#/&]";
        public const string STR_Pattern4 = @"[^A-Za-z0-9 \-'.,#/]";
        public const string QC_Pattern1 = @"[^A-Za-z0-9 \-'.&\u00C0-\u00FF]";
        public const string QC_Pattern2 = @"[^A-Za-z0-9 \-'.\u00C0-\u00FF]";

        public const string STR_HibernateProvConst = "The provincial processor gives no provincial netfile layout.";
        public const string STR_HibernateProvNetfileConst = "The provincial processor gives no province.";
    }
}
