namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a text field of a TP form (its id is
    /// TaxFormComponent.TaxFormTPFTextId).
    /// </summary>
    public abstract class TaxFormTPFText : TaxFormComponent
    {
    }
}
