using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits a part of the foreign property form (T1135), named like its attachment table.
    /// </summary>
    public class IL : TableForm
    {
        public IL(string part) : base(TaxApplication.CurrentEngineManager, part, "T1135")
        {
        }
    }
}
