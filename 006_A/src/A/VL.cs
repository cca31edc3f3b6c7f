using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Shows the value that a form's print button is about (its table) with the form list.
    /// </summary>
    public class VL : TableForm
    {
        public VL(string table, string title, C forms) : base(TaxApplication.CurrentEngineManager, table)
        {
            Text = title;
        }
    }
}
