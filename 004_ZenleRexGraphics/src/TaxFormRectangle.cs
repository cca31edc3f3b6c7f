namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a rectangle (its id is TaxFormComponent.TaxFormRectangleId).
    /// </summary>
    public abstract class TaxFormRectangle : TaxFormComponent
    {
    }
}
