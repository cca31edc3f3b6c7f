using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the business statement (T2125) to open among the forms of the current return,
    /// starting from the statement at row kind; PN is its name.
    /// </summary>
    public class GL : PickForm
    {
        public GL(TaxEngineManager engine, int kind) : base("Forms", Forms(C.Current, ""))
        {
            if (kind >= 0 && kind < List.Items.Count)
                List.SelectedIndex = kind;
        }

        public string PN
        {
            get { return Choice; }
        }
    }
}
