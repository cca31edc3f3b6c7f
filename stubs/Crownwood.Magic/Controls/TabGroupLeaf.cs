// Stand-in for the Magic Library docking and tab controls, written for this project.
// One group of tabs inside a TabbedGroups: a TabControl that fills the group.

using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabGroupLeaf
    {
        private readonly TabControl tabControl;

        internal TabGroupLeaf()
        {
            tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The TabControl that shows this group's pages.
        /// </summary>
        public Control GroupControl
        {
            get { return tabControl; }
        }

        public TabControl.TabPageCollection TabPages
        {
            get { return tabControl.TabPages; }
        }
    }
}
