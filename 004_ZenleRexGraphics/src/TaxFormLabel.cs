namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a label (its id is TaxFormComponent.TaxFormLabelId).
    /// </summary>
    public abstract class TaxFormLabel : TaxFormComponent
    {
    }
}
