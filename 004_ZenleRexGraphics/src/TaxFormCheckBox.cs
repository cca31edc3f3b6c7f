namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a check box (its id is TaxFormComponent.TaxFormCheckBoxId).
    /// </summary>
    public abstract class TaxFormCheckBox : TaxFormComponent
    {
    }
}
