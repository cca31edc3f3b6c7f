/*
 * Holds eighteen fixed English text labels as public string constants in one class with no methods
 * or state, so each label is read straight from its field.
 */
using System.IO;
using System.Windows.Forms;

using TaxEngine;

namespace A
{
    /// <summary>
    /// As these are const fields, C# copies each value into any referencing assembly at build time,
    /// so edited text appears there only after that assembly is rebuilt.
    /// </summary>
    class UW
    {
        public const string W = "Instructions";
        public const string C = "Transmission Options";
        public const string S = "Information changes";
        public const string L = "GST claim";
        public const string B = "Exlusion list";
        public const string Q = "Errors";
        public const string U = "Prompts";
        public const string R = "File path and name";
        public const string K = "CRA Terms and Conditions";
        public const string P = "CRA Web service";
        public const string D = "Netfile Ready";
        public const string V = "Payment";
        public const string N = "Netfile fail";
        public const string O = "RRSP contributions survey";
        public const string Z = "RRSP deductions survey";
        public const string A = "RRSP income survey";
        public const string E = "Disability Tax Credit survey";
        public const string T = "Medical expenses survey";
    }
}
