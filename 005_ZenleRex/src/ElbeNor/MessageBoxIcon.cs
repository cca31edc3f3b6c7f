namespace ElbeNor
{
    public enum MessageBoxIcon
    {
        Error,
        Information,
        Question
    }
}
