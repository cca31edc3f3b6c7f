namespace ZenleRex.Graphics
{
    /// <summary>
    /// A line of a form page (the sender of its links): the table, column and row it shows.
    /// </summary>
    public class TaxFormWinFormComponent
    {
        public string TableName { get; set; }

        public string ColumnName { get; set; }

        /// <summary>
        /// The row of the line on its page (0 for the first of a repeated line).
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// The row of the table the line shows.
        /// </summary>
        public int RowId { get; set; }
    }
}
