using ZenleRex.TaxEngine2018;

namespace ElbeNor
{
    /// <summary>
    /// The table of the identity page of the return: UserInfo.
    /// </summary>
    public static class TaxPage
    {
        public static readonly string t = new TaxDataRep.UserInfoDataTable().TableName;
    }
}
