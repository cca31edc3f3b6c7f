namespace ZenleRex.Forms
{
    /// <summary>
    /// A group of form elements (FormGroup).
    /// </summary>
    public interface IFormGroup
    {
    }
}
