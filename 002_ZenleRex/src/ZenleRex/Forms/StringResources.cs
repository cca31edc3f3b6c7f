// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace ZenleRex.Forms
{
    internal static class StringResources
    {
        internal static string C(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
