using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Asked at exit while returns are open: the user's login; Cancel keeps the window open.
    /// </summary>
    public class OJ : TableForm
    {
        public OJ()
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            Size = new Size(360, 130);
            Tabs.Visible = false;
            Controls.Add(new TextBox { Dock = DockStyle.Top });
        }
    }
}
