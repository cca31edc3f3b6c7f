using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The docked pane of open returns: a return per node (or a couple under the spouse's file
    /// name), the forms the return shows below it. Selecting a return (or adding one) raises T
    /// with its SIN and processor; double-clicking a form raises L with the form's name.
    /// </summary>
    public class PS : UserControl, ITaxFileExplorer
    {
        public delegate void ReturnHandler(object sender, int sin, TaxProcessor processor);
        public delegate void FormHandler(object sender, string form);

        public event ReturnHandler T;
        public event FormHandler L;

        private readonly TreeView tree = new TreeView();
        private readonly Dictionary<int, TaxProcessor> processors = new Dictionary<int, TaxProcessor>();
        private bool selecting;

        public PS(TaxEngineManager engine)
        {
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.AfterSelect += (s, e) =>
            {
                if (!selecting && e.Node != null && e.Node.Tag is int && T != null)
                    T(this, (int)e.Node.Tag, UF((int)e.Node.Tag));
            };
            tree.NodeMouseDoubleClick += (s, e) =>
            {
                if (e.Node.Tag is string && L != null)
                    L(this, (string)e.Node.Tag);
            };
            Controls.Add(tree);
        }

        /// <summary>
        /// The number of open returns.
        /// </summary>
        public int V
        {
            get { return processors.Count; }
        }

        public bool SinExists(int sin)
        {
            return processors.ContainsKey(sin);
        }

        public void AddReturn(string name, int sin, TaxProcessor processor)
        {
            processors[sin] = processor;
            TreeNode node = Find(sin) ?? new TreeNode();
            node.Text = name;
            node.Tag = sin;
            if (node.TreeView == null)
                tree.Nodes.Add(node);
            tree.SelectedNode = node;
        }

        public void LinkReturn(string returnName, string name, int sin, TaxProcessor processor)
        {
            processors[sin] = processor;
            TreeNode node = Find(sin);
            if (node != null)
                node.Remove();
            node = new TreeNode(name) { Tag = sin };
            TreeNode couple = tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag == null && n.Text == returnName);
            if (couple == null)
            {
                couple = new TreeNode(returnName);
                tree.Nodes.Add(couple);
            }
            foreach (TreeNode spouse in tree.Nodes.Cast<TreeNode>().Where(n => n.Tag is int && (int)n.Tag != sin).ToList())
                if (TaxApplication.Engine(sin) != null && TaxApplication.Engine(sin).SpouseEngineMgr != null && TaxApplication.Engine(sin).SpouseEngineMgr.SIN == (int)spouse.Tag)
                {
                    spouse.Remove();
                    couple.Nodes.Add(spouse);
                }
            couple.Nodes.Add(node);
            couple.Expand();
            tree.SelectedNode = node;
        }

        /// <summary>
        /// Links the return with this SIN, already open, to the current return under the file name.
        /// </summary>
        public void LinkReturn(string returnName, int sin)
        {
            TaxProcessor processor;
            processors.TryGetValue(sin, out processor);
            LinkReturn(returnName, Find(sin) != null ? Find(sin).Text : returnName, sin, processor);
            TaxEngineManager current = TaxApplication.CurrentEngineManager;
            TreeNode own = Find(current.SIN);
            if (own != null && own.Parent == null)
            {
                own.Remove();
                Find(sin).Parent.Nodes.Add(own);
            }
        }

        /// <summary>
        /// The processor of the open return with this SIN; null when there is none.
        /// </summary>
        public TaxProcessor UF(int sin)
        {
            TaxProcessor processor;
            return processors.TryGetValue(sin, out processor) ? processor : null;
        }

        /// <summary>
        /// Selects the index-th open return.
        /// </summary>
        public void KF(int index)
        {
            TreeNode node = Returns().ElementAtOrDefault(index);
            if (node != null)
            {
                tree.SelectedNode = null;
                tree.SelectedNode = node;
            }
        }

        /// <summary>
        /// Removes the return with this SIN.
        /// </summary>
        public void ZF(int sin)
        {
            processors.Remove(sin);
            TreeNode node = Find(sin);
            if (node == null)
                return;
            TreeNode parent = node.Parent;
            node.Remove();
            if (parent != null && parent.Nodes.Cast<TreeNode>().All(n => !(n.Tag is int)))
                parent.Remove();
        }

        /// <summary>
        /// Unlinks the current return from its spouse's: both become returns of their own.
        /// </summary>
        public void DF()
        {
            TreeNode own = Find(TaxApplication.CurrentEngineManager.SIN);
            if (own == null || own.Parent == null)
                return;
            TreeNode couple = own.Parent;
            foreach (TreeNode node in couple.Nodes.Cast<TreeNode>().Where(n => n.Tag is int).ToList())
            {
                node.Remove();
                tree.Nodes.Add(node);
            }
            couple.Remove();
        }

        /// <summary>
        /// Lists the forms of the two forms lists under the current return.
        /// </summary>
        public void PF(C forms, SF information)
        {
            TreeNode own = Find(TaxApplication.CurrentEngineManager.SIN);
            if (own == null)
                return;
            own.Nodes.Clear();
            foreach (C list in new C[] { forms, information })
                if (list != null)
                    foreach (B item in list.ML.Where(i => i.ZF))
                        own.Nodes.Add(new TreeNode(item.Title) { Tag = item.N });
            own.Expand();
        }

        private IEnumerable<TreeNode> Returns()
        {
            foreach (TreeNode node in tree.Nodes)
            {
                if (node.Tag is int)
                    yield return node;
                foreach (TreeNode child in node.Nodes)
                    if (child.Tag is int)
                        yield return child;
            }
        }

        private TreeNode Find(int sin)
        {
            return Returns().FirstOrDefault(n => (int)n.Tag == sin);
        }

        private void Select(TreeNode node)
        {
            selecting = true;
            tree.SelectedNode = node;
            selecting = false;
        }
    }
}
