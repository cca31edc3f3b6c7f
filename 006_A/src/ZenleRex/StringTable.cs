// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ZenleRex
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
