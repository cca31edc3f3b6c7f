namespace A
{
    /// <summary>
    /// The table the member service's data is kept in (SW). Its name is not in the repository;
    /// the constant is its own name.
    /// </summary>
    internal static class COR
    {
        public const string G = "G";
    }
}
