namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The language of the forms and messages; Both marks a form element shown in either language.
    /// </summary>
    public enum TaxFormLanguage
    {
        English,
        ENGLISH = English,
        French,
        FRENCH = French,
        Both
    }
}
