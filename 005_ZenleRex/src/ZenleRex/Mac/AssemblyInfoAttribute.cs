/*
 * Declares an internal attribute that takes one string argument, which the constructor does not
 * keep.
 */
using System;

namespace ZenleRex.Mac
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute (string str)
        {
        }
    }
}
