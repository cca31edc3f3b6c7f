using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the amounts detailed on the return (claims and their details).
    /// </summary>
    public class HU : TableForm
    {
        public HU(TaxEngineManager engine) : base(engine, "L221_2Details", "UserSchedule9")
        {
        }
    }
}
