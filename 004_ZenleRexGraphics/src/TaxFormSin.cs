namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a social insurance number field (its id is
    /// TaxFormComponent.TaxFormSinId).
    /// </summary>
    public abstract class TaxFormSin : TaxFormComponent
    {
    }
}
