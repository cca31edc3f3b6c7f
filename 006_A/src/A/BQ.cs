// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace A
{
    internal static class BQ
    {
        internal static string R(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
