using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A dialog that offers a list of names; Choice is the one picked ("" when none).
    /// </summary>
    public class PickForm : TableForm
    {
        protected readonly ListBox List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public PickForm(string title, IEnumerable<string> items)
        {
            Text = title;
            Size = new Size(420, 420);
            Tabs.Visible = false;
            Controls.Add(List);
            List.BringToFront();
            List.Items.AddRange(items.Cast<object>().ToArray());
            if (List.Items.Count > 0)
                List.SelectedIndex = 0;
            List.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        public string Choice
        {
            get { return DialogResult == DialogResult.OK && List.SelectedItem != null ? List.SelectedItem.ToString() : ""; }
        }

        /// <summary>
        /// The names of the forms of the current return that start with one of the stems.
        /// </summary>
        protected static IEnumerable<string> Forms(C forms, params string[] stems)
        {
            return forms == null ? new string[0] : forms.ML.Select(f => f.N).Where(n => stems.Any(s => n.StartsWith(s, System.StringComparison.OrdinalIgnoreCase)));
        }
    }
}
