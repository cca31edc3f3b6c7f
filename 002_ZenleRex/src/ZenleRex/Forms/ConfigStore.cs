namespace ZenleRex.Forms
{
    /// <summary>
    /// Settings of the provincial form set: the set made last gives them.
    /// </summary>
    public static class ConfigStore
    {
        public static string ME, KE, DE;
    }
}
