namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for the form version information button (its id is
    /// TaxFormComponent.TaxFormButtonId).
    /// </summary>
    public abstract class TaxFormTaxButton : TaxFormComponent
    {
    }
}
