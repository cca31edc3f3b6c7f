using System.Linq;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
    /// <summary>
    /// The tabs of a form set on a Windows Forms TabControl.
    /// </summary>
    public class WinFormTabPageCol : TabPageColInterface
    {
        private readonly System.Windows.Forms.TabControl tabs;

        public WinFormTabPageCol(System.Windows.Forms.TabControl tabs)
        {
            this.tabs = tabs;
            tabs.SelectedIndexChanged += delegate
            {
                if (tabs.SelectedTab != null && tabs.SelectedTab.Tag is WinFormTabPage)
                    ((WinFormTabPage)tabs.SelectedTab.Tag).Entered();
            };
        }

        public TabPageInterface CreatePage(string name, TaxFormPage tfp)
        {
            return new WinFormTabPage(name, new TaxFormPage[] { tfp });
        }

        public TabPageInterface CreatePage(string name, TaxFormPage[] tps)
        {
            return new WinFormTabPage(name, tps);
        }

        public TabPageInterface Add(TabPageInterface value)
        {
            System.Windows.Forms.TabPage page = (System.Windows.Forms.TabPage)value.Control;
            page.Tag = value;
            tabs.TabPages.Add(page);
            return value;
        }

        private TabPageInterface[] Pages
        {
            get { return tabs.TabPages.Cast<System.Windows.Forms.TabPage>().Select(p => (TabPageInterface)p.Tag).ToArray(); }
        }

        public TabPageInterface Get(string name)
        {
            return Pages.FirstOrDefault(p => p.Name == name);
        }

        public TabPageInterface Get(int indx)
        {
            return Pages[indx];
        }

        /// <summary>
        /// Gives each tab the title of its form in the language.
        /// </summary>
        public void UpdateLanguage(bool isFrensh)
        {
            foreach (TabPageInterface page in Pages)
            {
                ZenleRexForm form = page.Tag as ZenleRexForm;
                if (form != null)
                    ((System.Windows.Forms.TabPage)page.Control).Text = isFrensh ? form.titleFr : form.titleEn;
            }
        }

        public void Remove(TabPageInterface value)
        {
            tabs.TabPages.Remove((System.Windows.Forms.TabPage)value.Control);
        }

        /// <summary>
        /// Removes the tab of this name (and disposes it); false when there is none.
        /// </summary>
        public bool Remove(string name)
        {
            TabPageInterface page = Get(name);
            if (page == null)
                return false;
            Remove(page);
            ((System.Windows.Forms.TabPage)page.Control).Dispose();
            return true;
        }

        public int Count
        {
            get { return tabs.TabPages.Count; }
        }
    }
}
