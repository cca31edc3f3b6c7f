using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Registration: a serial is asked for. The licensing library accepts no serial, so none is
    /// taken.
    /// </summary>
    public class NE : TableForm
    {
        private readonly TextBox serial = new TextBox { Dock = DockStyle.Top };

        public NE()
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            Size = new Size(420, 130);
            Tabs.Visible = false;
            Controls.Add(serial);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK && serial.Text.Length != 0)
                    MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.FeatureNotAvailable), Text);
            };
        }
    }
}
