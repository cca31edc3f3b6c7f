// Stand-in for the program's hidden string table, which is not in the repository (see README):
// each hidden string is a stable placeholder made from its number alone.
using System.Globalization;

namespace ZenleRex
{
    internal static class HiddenString
    {
        internal static string Placeholder(int id)
        {
            return "S" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
