using ZenleRex.TaxEngine2018;

namespace ElbeNor
{
    /// <summary>
    /// The items (columns) of the return that the marital status page reads and writes. Those the
    /// page shows as the filer's or spouse's identity, address and income are the columns of the
    /// return's UserInfo table that hold the same item; the others have no column in the return's
    /// data and keep their own names.
    /// </summary>
    public static class ScreenItems
    {
        static readonly TaxDataRep.UserInfoDataTable userInfo = new TaxDataRep.UserInfoDataTable();

        static string C(string property)
        {
            return userInfo.ColumnOf(property).ColumnName;
        }

        public static readonly string STR_1_CREFNOM = C("SpouseFirstName");
        public static readonly string STR_1_CRELNOM = C("SpouseLastName");
        public static readonly string STR_4P_CITY = C("City");
        public static readonly string STR_4P_PHONE = C("PhoneHome");
        public static readonly string STR_4P_POSTALZIP = C("PostalCode");
        public static readonly string STR_4P_PROVINCE = C("ProvTerr");
        public static readonly string STR_4_CORRLANGUALE = C("Language");
        public static readonly string STR_4_PROVRESIDENCE = C("ResDec31");
        public static readonly string STR_4_TPSP = C("LinkedReturn");
        public static readonly string STR_8_ALELEPRENOM = C("FirstName");
        public static readonly string STR_8_ALFNOM = C("LastName");
        public static readonly string STR_8_ALINCAP2 = C("SpouceNetIncome");
        public static readonly string STR_8_ALNASDAT = C("DateOfBirth");
        public static readonly string STR_8_ALTPERSSTAT = C("MaritalStatus");
        public static readonly string STR_8_DUPSOCNUM = C("SpouseSIN");
        public static readonly string STR_8_SOCNUM = C("SIN");

        public const string STR_1_CARCTOT = "STR_1_CARCTOT";
        public const string STR_1_CARESFED = "STR_1_CARESFED";
        public const string STR_1_CAREXIMP = "STR_1_CAREXIMP";
        public const string STR_1_CRENAS = "STR_1_CRENAS";
        public const string STR_4P_COUNTRY = "STR_4P_COUNTRY";
        public const string STR_4P_LINEADRESS1 = "STR_4P_LINEADRESS1";
        public const string STR_4P_LINEADRESS2 = "STR_4P_LINEADRESS2";
        public const string STR_4P_REGION = "STR_4P_REGION";
        public const string STR_4_COUNTRYLASTRESIDENCE = "STR_4_COUNTRYLASTRESIDENCE";
        public const string STR_4_DATFIN = "STR_4_DATFIN";
        public const string STR_4_DATFIN_Q = "STR_4_DATFIN_Q";
        public const string STR_4_SPOUSECORRLANGUALE = "STR_4_SPOUSECORRLANGUALE";
        public const string STR_8_ALTPERSSTAT2 = "STR_8_ALTPERSSTAT2";
        public const string STR_8_DUPSOCCURR = "STR_8_DUPSOCCURR";
        public const string STR_8_DUPSOCRAI = "STR_8_DUPSOCRAI";
        public const string STR_8_PROVTAXINCLSTATTAX = "STR_8_PROVTAXINCLSTATTAX";
        public const string STR_8_PROVTAXINCLSTATTAXQPP = "STR_8_PROVTAXINCLSTATTAXQPP";
        public const string STR_8_SPOUSENONRES = "STR_8_SPOUSENONRES";
    }
}
