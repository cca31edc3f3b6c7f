using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the donations (schedule 9).
    /// </summary>
    public class FS : TableForm
    {
        public FS() : base(TaxApplication.CurrentEngineManager, "UserSchedule9", "S9Details")
        {
        }
    }
}
