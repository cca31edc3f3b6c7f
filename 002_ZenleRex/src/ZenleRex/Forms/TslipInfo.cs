namespace ZenleRex.Forms
{
    /// <summary>
    /// A box of a slip for the printout: its number, its text in either language, the column of
    /// the return's table holding it at a row, and its kind (TSlipFields).
    /// </summary>
    public class TslipInfo
    {
        public TslipInfo(string number, string english, string french, string table, string column, string type, int row)
        {
            Number = number;
            English = english;
            French = french;
            Table = table;
            Column = column;
            Type = type;
            Row = row;
        }

        public string Number { get; private set; }
        public string English { get; private set; }
        public string French { get; private set; }
        public string Table { get; private set; }
        public string Column { get; private set; }
        public string Type { get; private set; }
        public int Row { get; private set; }
    }
}
