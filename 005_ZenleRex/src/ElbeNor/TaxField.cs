using ZenleRex.TaxEngine2018;

namespace ElbeNor
{
    /// <summary>
    /// The items of the identity page (TaxPage.t): the columns of UserInfo holding the filer's and
    /// the spouse's names, SIN and birth date, and the filer's title, initial and language.
    /// </summary>
    public static class TaxField
    {
        static readonly TaxDataRep.UserInfoDataTable userInfo = new TaxDataRep.UserInfoDataTable();

        static string C(string property)
        {
            return userInfo.ColumnOf(property).ColumnName;
        }

        public static readonly string PAGE1_BIRTHDAY = C("DateOfBirth");
        public static readonly string PAGE1_INITIAL = C("Initial");
        public static readonly string PAGE1_LANGUAGE = C("Language");
        public static readonly string PAGE1_LSTFNAME = C("FirstName");
        public static readonly string PAGE1_LSTLNAME = C("LastName");
        public static readonly string PAGE1_SIN = C("SIN");
        public static readonly string PAGE1_TITLE = C("Title");
        public static readonly string SPS1_BIRTHDAY = C("SpouseDOB");
        public static readonly string SPS1_LSTFNAME = C("SpouseFirstName");
        public static readonly string SPS1_LSTLNAME = C("SpouseLastName");
        public static readonly string SPS1_SIN = C("SpouseSIN");
    }
}
