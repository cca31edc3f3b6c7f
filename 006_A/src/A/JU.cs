using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the Manitoba form (MB 6130).
    /// </summary>
    public class JU : TableForm
    {
        public JU(TaxEngineManager engine) : base(engine, "MB428A", "MB479A")
        {
        }
    }
}
