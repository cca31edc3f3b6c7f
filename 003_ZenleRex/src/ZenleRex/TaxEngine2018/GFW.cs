/*
 * Enum of four members numbered from 0, so K is the default value.
 */
namespace ZenleRex.TaxEngine2018
{
    public enum GFW
    {
        K = 0,
        N = 1,
        R = 2,
        T = 3
    }
}
