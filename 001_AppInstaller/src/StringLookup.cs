// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ZenleRex.Forms
{
    internal static class StringLookup
    {
        internal static string N(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
