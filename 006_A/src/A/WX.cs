using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The section views of the left section panel's page: one view per section button, to the
    /// right of the buttons. A view lists the forms of the current return as links; a click asks
    /// for the form like a link on a form page does. Each named method shows its section (when
    /// show is true); UF shows a section by its title; Z hides them all.
    /// </summary>
    public class WX
    {
        private readonly Control page;
        private readonly Dictionary<string, Panel> views = new Dictionary<string, Panel>();

        public WX(TaxEngineManager engine, Control page)
        {
            this.page = page;
        }

        public void P(bool show) { UF(show, "P"); }
        public void B(bool show) { UF(show, "B"); }
        public void Q(bool show) { UF(show, "Q"); }
        public void M(bool show) { UF(show, "M"); }
        public void A(bool show) { UF(show, "A"); }
        public void O(bool show) { UF(show, "O"); }
        public void C(bool show) { UF(show, "C"); }
        public void V(bool show) { UF(show, "V"); }
        public void KF(bool show) { UF(show, "KF"); }
        public void FF(bool show) { UF(show, "FF"); }
        public void RF(bool show) { UF(show, "RF"); }
        public void WF(bool show) { UF(show, "WF"); }
        public void JF(bool show) { UF(show, "JF"); }
        public void HF(bool show) { UF(show, "HF"); }
        public void SF(bool show) { UF(show, "SF"); }
        public void TF(bool show) { UF(show, "TF"); }
        public void GF(bool show) { UF(show, "GF"); }

        /// <summary>
        /// The view shown, or null.
        /// </summary>
        public Panel Shown { get; private set; }

        public void UF(bool show, string section)
        {
            Z();
            if (!show)
                return;
            Panel view;
            if (!views.TryGetValue(section, out view))
            {
                view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.Window, Tag = section };
                views[section] = view;
                page.Controls.Add(view);
            }
            Fill(view);
            view.Visible = true;
            view.BringToFront();
            Shown = view;
        }

        public void Z()
        {
            foreach (Panel view in views.Values)
                view.Visible = false;
            Shown = null;
        }

        private static void Fill(Panel view)
        {
            view.Controls.Clear();
            int y = 10;
            foreach (string form in TaxApplication.CurrentEngineManager.GetFedForms())
            {
                LinkLabel link = new LinkLabel { Text = form, Tag = form, AutoSize = true, Location = new Point(130, y) };
                link.LinkClicked += (s, e) => TaxApplication.RequestFormLink(s, (string)((Control)s).Tag);
                view.Controls.Add(link);
                y += 22;
            }
        }
    }
}
