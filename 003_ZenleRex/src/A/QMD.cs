namespace A
{
    /// <summary>
    /// The hash of a string switch (FNV-1a over the characters), which the string switches of
    /// namespace A test before they compare the text itself.
    /// </summary>
    internal static class QMD
    {
        internal static uint R(string text)
        {
            uint hash = 2166136261u;
            if (text != null)
                foreach (char c in text)
                    hash = (c ^ hash) * 16777619u;
            return hash;
        }
    }
}
