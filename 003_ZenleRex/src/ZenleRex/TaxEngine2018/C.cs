// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ZenleRex.TaxEngine2018
{
    internal static class C
    {
        internal static string T(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
