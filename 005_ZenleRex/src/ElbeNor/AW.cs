// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ElbeNor
{
    internal static class AW
    {
        internal static string C(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
