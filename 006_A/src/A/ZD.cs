using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Adds and removes forms of the return: each form of both lists, ticked when shown. On OK
    /// the forms whose tick changed are marked (M).
    /// </summary>
    public class ZD : TableForm
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly B[] items;

        public ZD(C forms, SF information)
        {
            Text = BQ.R(74176);
            Tabs.Visible = false;
            Controls.Add(list);
            list.BringToFront();
            items = (forms == null ? new B[0] : forms.ML).Concat(information == null ? new B[0] : ((C)information).ML).ToArray();
            foreach (B item in items)
                list.Items.Add(item.Title ?? item.N, item.ZF);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                    for (int i = 0; i < items.Length; i++)
                        items[i].M = list.GetItemChecked(i) != items[i].ZF;
            };
        }
    }
}
