namespace ElbeNor
{
    public enum MessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo
    }
}
