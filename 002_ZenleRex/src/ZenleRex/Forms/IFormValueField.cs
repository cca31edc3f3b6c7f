namespace ZenleRex.Forms
{
    /// <summary>
    /// A field showing the value of a column (Field) of a table (Form) of the return at a row.
    /// </summary>
    public interface IFormValueField : IFormField
    {
        string Form { get; set; }
        string Field { get; set; }
        int Row { get; set; }
        string Format { get; set; }
    }
}
