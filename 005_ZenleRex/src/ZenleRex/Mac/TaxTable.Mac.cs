using ZenleRex.TaxEngine2018;

namespace ZenleRex
{
    /// <summary>
    /// The tables, columns and values of the marital status page (ElbeNor). CI is the return's
    /// UserInfo table and C1BAIDAT its spouse's birth date; the link to the spouse's return is a
    /// yes/no flag of UserInfo (five characters at most), kept as a check box is ("YES", "NO").
    /// The others have no counterpart in the return's data and keep their own names.
    /// </summary>
    public static partial class TaxTable
    {
        public static readonly string CI = new TaxDataRep.UserInfoDataTable().TableName;
        public static readonly string C1BAIDAT = new TaxDataRep.UserInfoDataTable().ColumnOf("SpouseDOB").ColumnName;
        public const string CSP = "CSP";
        public const string CQA = "CQA";
        public const string AH = "AH";
        public const string AA2 = "AA2";
        public const string METEXT1a = "METEXT1a";
        public const string METEXT1b = "METEXT1b";
        public const string METEXT2a = "METEXT2a";
        public const string STR_4_TPSP_ASSOCIATED = "YES";
        public const string STR_4_TPSP_NOT_ASSOCIATED = "NO";
        public const string STR_8_ALTPERSSTAT2_NONE = "STR_8_ALTPERSSTAT2_NONE";
    }
}
