namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a polygon (its id is TaxFormComponent.TaxFormPolygonId).
    /// </summary>
    public abstract class TaxFormPolygon : TaxFormComponent
    {
    }
}
