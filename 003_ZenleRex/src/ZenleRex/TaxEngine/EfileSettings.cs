namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The preparer's EFILE settings, kept between runs in ApplicationStorage.
    /// </summary>
    public class EfileSettings
    {
        public string DiscounterNumber
        {
            get { return ApplicationStorage.GetProperty("DiscounterNumber") ?? ""; }
            set { ApplicationStorage.SetProperty("DiscounterNumber", value); }
        }
    }
}
