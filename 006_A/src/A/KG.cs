using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the tax report.
    /// </summary>
    public class KG : TableForm
    {
        public KG() : base(TaxApplication.CurrentEngineManager, "UserFederalTax", "UserNetFederalTax")
        {
        }
    }
}
