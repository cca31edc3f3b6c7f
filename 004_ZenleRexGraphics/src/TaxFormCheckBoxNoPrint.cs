namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a check box that is not printed (its id is
    /// TaxFormComponent.TaxFormCheckBoxNoPrintId).
    /// </summary>
    public abstract class TaxFormCheckBoxNoPrint : TaxFormComponent
    {
    }
}
