namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for a link to another form (its id is TaxFormComponent.TaxFormLinkId).
    /// </summary>
    public abstract class TaxFormLink : TaxFormComponent
    {
    }
}
