// Stand-in for the Magic Library docking and tab controls, written for this project.
// A panel holding groups of tabs. This stand-in always holds exactly one group (one
// TabGroupLeaf, filling the panel): groups are not split, moved or resized, so
// AtLeastOneLeaf always holds, and ResizeBarColor and LayoutLock are only kept.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabbedGroups : Panel, ISupportInitialize
    {
        private readonly TabGroupSequence rootSequence;
        private readonly TabGroupLeaf leaf;
        private bool atLeastOneLeaf = true;
        private Color resizeBarColor = SystemColors.Control;
        private TabGroupLeaf prominentLeaf;
        private bool layoutLock;

        public TabbedGroups()
        {
            leaf = new TabGroupLeaf();
            rootSequence = new TabGroupSequence();
            rootSequence.Add(leaf);
            Controls.Add(leaf.GroupControl);
        }

        public TabGroupSequence RootSequence
        {
            get { return rootSequence; }
        }

        /// <summary>
        /// The group that receives the user's actions: the one group of this stand-in.
        /// </summary>
        public TabGroupLeaf ActiveLeaf
        {
            get { return leaf; }
        }

        public bool AtLeastOneLeaf
        {
            get { return atLeastOneLeaf; }
            set { atLeastOneLeaf = value; }
        }

        public Color ResizeBarColor
        {
            get { return resizeBarColor; }
            set { resizeBarColor = value; }
        }

        public TabGroupLeaf ProminentLeaf
        {
            get { return prominentLeaf; }
            set { prominentLeaf = value; }
        }

        public bool LayoutLock
        {
            get { return layoutLock; }
            set { layoutLock = value; }
        }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }
}
