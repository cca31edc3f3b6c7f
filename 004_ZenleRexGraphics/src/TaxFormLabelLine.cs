namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a label with a line (its id is TaxFormComponent.TaxFormLabelLineId).
    /// </summary>
    public abstract class TaxFormLabelLine : TaxFormComponent
    {
    }
}
