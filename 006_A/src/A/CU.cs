using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the Newfoundland and Labrador insert.
    /// </summary>
    public class CU : TableForm
    {
        public CU(TaxEngineManager engine) : base(engine, "NL428A")
        {
        }
    }
}
