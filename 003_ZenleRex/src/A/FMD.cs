namespace A
{
    /// <summary>
    /// Amounts of the 2018 tax year that the calculation of namespace A reads.
    /// </summary>
    internal static class FMD
    {
        // RRSP dollar limit (RRSPLimit)
        internal const double B = 26230;
        // Manitoba's adoption expenses, per child (MRK)
        internal const double S = 10000;
    }
}
