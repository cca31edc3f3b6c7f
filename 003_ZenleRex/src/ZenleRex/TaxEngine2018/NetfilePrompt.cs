namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// One question or error shown to the user before a return is filed: its text, what kind of
    /// answer fixes it (a fix, a check box to tick, or information only) and the field concerned.
    /// </summary>
    public class NetfilePrompt
    {
        public const string NetfilePromptFixId = "Fix";
        public const string NetfilePromptCheckBoxId = "CheckBox";
        public const string NetfilePromptInfoId = "Info";

        public NetfilePrompt(string message, string promptId)
        {
            Message = message;
            PromptId = promptId;
            FixType = FixType.Prompt;
            Column = "";
            Table = "";
        }

        public NetfilePrompt(string message, string promptId, FixType fixType, int row, string table) : this(message, promptId)
        {
            FixType = fixType;
            Row = row;
            Table = table;
        }

        public NetfilePrompt(string message, string promptId, string column, object fix, string table) : this(message, promptId)
        {
            Column = column;
            if (fix is FixType)
                FixType = (FixType)fix;
            else
                Row = System.Convert.ToInt32(fix);
            Table = table;
        }

        public string Message { get; private set; }

        public string PromptId { get; private set; }

        public FixType FixType { get; private set; }

        public string Column { get; private set; }

        public string Table { get; private set; }

        public int Row { get; private set; }
    }
}
