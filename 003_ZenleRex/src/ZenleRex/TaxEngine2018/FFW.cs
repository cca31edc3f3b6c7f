/*
 * Enum of three members numbered 1 to 3, with no zero member.
 */
namespace ZenleRex.TaxEngine2018
{
    public enum FFW
    {
        K = 1,
        N = 2,
        R = 3
    }
}
