using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks a date: D, no earlier than Z; E tells whether it was confirmed.
    /// </summary>
    public class NTW : TableForm
    {
        private readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Top };

        public NTW()
        {
            Size = new Size(320, 130);
            Tabs.Visible = false;
            Controls.Add(picker);
        }

        public DateTime Z
        {
            get { return picker.MinDate; }
            set { picker.MinDate = value; }
        }

        public DateTime D
        {
            get { return picker.Value; }
            set { picker.Value = value < picker.MinDate ? picker.MinDate : value; }
        }

        public bool E
        {
            get { return DialogResult == DialogResult.OK; }
        }
    }
}
