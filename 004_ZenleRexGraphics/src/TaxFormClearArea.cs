namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for an area painted over in the form colour (its id is
    /// TaxFormComponent.TaxFormClearAreaId).
    /// </summary>
    public abstract class TaxFormClearArea : TaxFormComponent
    {
    }
}
