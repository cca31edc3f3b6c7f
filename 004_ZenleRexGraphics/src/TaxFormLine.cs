namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a line (its id is TaxFormComponent.TaxFormLineId).
    /// </summary>
    public abstract class TaxFormLine : TaxFormComponent
    {
    }
}
