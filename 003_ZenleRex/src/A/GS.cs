// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace A
{
    internal static class GS
    {
        internal static string C(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
