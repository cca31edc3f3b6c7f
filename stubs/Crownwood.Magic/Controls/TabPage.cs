// Stand-in for the Magic Library docking and tab controls, written for this project.
// A page of a TabControl: a panel whose Title is the text of its tab. It can also be used on
// its own as a plain panel.

using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabPage : Panel
    {
        private string title = "";
        private int imageIndex = -1;
        private Icon icon;
        private Control control;

        public TabPage()
        {
        }

        /// <summary>
        /// The text of the page's tab.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? "";
                Changed();
            }
        }

        /// <summary>
        /// Index into the owning TabControl's ImageList of the image shown on the tab; -1 for
        /// none. Icon, when set, is shown instead.
        /// </summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                Changed();
            }
        }

        public Icon Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Changed();
            }
        }

        /// <summary>
        /// True while the page is the one its TabControl shows. Setting it to true shows the
        /// page; on a page not yet added, the page is shown when it is added.
        /// </summary>
        public bool Selected
        {
            get
            {
                if (Owner != null)
                {
                    return Owner.SelectedTab == this;
                }
                return SelectedWanted;
            }
            set
            {
                SelectedWanted = value;
                if (value && Owner != null)
                {
                    Owner.SelectedTab = this;
                }
            }
        }

        /// <summary>
        /// The control that fills the page, or null. Setting it puts the control on the page,
        /// docked to fill it, in place of the previous one.
        /// </summary>
        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null)
                {
                    Controls.Remove(control);
                }
                control = value;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    Controls.Add(control);
                }
            }
        }

        internal TabControl Owner { get; set; }

        internal bool SelectedWanted { get; set; }

        private void Changed()
        {
            if (Owner != null)
            {
                Owner.PageChanged();
            }
        }
    }
}
