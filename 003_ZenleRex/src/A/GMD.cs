// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace A
{
    internal static class GMD
    {
        internal static string N(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
