// Hidden-string accessor: returns the placeholder of ZenleRex.HiddenString (see README).
namespace App.Installer
{
    internal static class StringLookup
    {
        internal static string N(int id)
        {
            return ZenleRex.HiddenString.Placeholder(id);
        }
    }
}
