namespace ZenleRex.Graphics
{
    /// <summary>
    /// A button of a form page (the sender of its links): the table and column it stands for.
    /// </summary>
    public class TaxFormBaseButton
    {
        public string TableName { get; set; }

        public string ColumnName { get; set; }
    }
}
