namespace ZenleRex.TaxEngine2018
{
    public interface GNW
    {
        /// <summary>
        /// This is the only member of the interface.
        /// </summary>
        void K();
    }
}
