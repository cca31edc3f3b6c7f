// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ZenleRex.TaxEngine2018
{
    internal static class G
    {
        internal static string C(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
