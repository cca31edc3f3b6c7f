namespace ZenleRex.Graphics
{
    /// <summary>
    /// One page of a form on the Mac, shown in a tab by TaxFormScrollableCanves.
    /// </summary>
    public class TaxFormPage
    {
    }
}
