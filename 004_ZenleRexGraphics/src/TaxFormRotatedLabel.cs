namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a label turned on its side (its id is
    /// TaxFormComponent.TaxFormRotatedLabelId).
    /// </summary>
    public abstract class TaxFormRotatedLabel : TaxFormComponent
    {
    }
}
