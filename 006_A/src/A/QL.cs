using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the income report.
    /// </summary>
    public class QL : TableForm
    {
        public QL() : base(TaxApplication.CurrentEngineManager, "UserIncome", "UserNetIncome")
        {
        }
    }
}
