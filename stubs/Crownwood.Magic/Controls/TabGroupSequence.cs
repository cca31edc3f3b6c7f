// Stand-in for the Magic Library docking and tab controls, written for this project.
// The groups of a TabbedGroups, in order. In this stand-in it holds exactly one leaf.

using System.Collections.Generic;

namespace Crownwood.Magic.Controls
{
    public class TabGroupSequence
    {
        private readonly List<TabGroupLeaf> leaves = new List<TabGroupLeaf>();

        internal TabGroupSequence()
        {
        }

        public TabGroupLeaf this[int index]
        {
            get { return leaves[index]; }
        }

        internal void Add(TabGroupLeaf leaf)
        {
            leaves.Add(leaf);
        }
    }
}
