namespace ElbeNor
{
    public enum ZenleRexTextFormaterType
    {
        INT_ONLY
    }
}
