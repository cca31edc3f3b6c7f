namespace ZenleRex.Graphics
{
    /// <summary>
    /// The form component for an input line (its id is TaxFormComponent.TaxFormInputLineId).
    /// </summary>
    public abstract class TaxFormInputLine : TaxFormComponent
    {
        /// <summary>
        /// The line takes whole dollars only.
        /// </summary>
        public bool DollarsOnly { get; set; }
    }
}
