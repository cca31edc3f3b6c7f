using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the dependants.
    /// </summary>
    public class JS : TableForm
    {
        public JS() : base(TaxApplication.CurrentEngineManager, "Dependant", "DependExp")
        {
        }
    }
}
