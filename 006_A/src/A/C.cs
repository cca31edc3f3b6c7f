using System.Linq;
using System.Windows.Forms;
using ZenleRex.Forms;

namespace A
{
    /// <summary>
    /// The federal forms of the current return, shown as tabs in the host control by the form
    /// manager (ZenleRexFedForms). ML lists every form with whether it is shown; JW shows a form,
    /// HW removes it, XW lets the manager close before the window drops it.
    /// </summary>
    public class C
    {
        protected readonly System.Windows.Forms.TabControl Tabs = new System.Windows.Forms.TabControl();
        protected ZenleRexForms Forms;
        private B[] items;

        /// <summary>
        /// The federal forms list shown last (the form pickers offer its forms).
        /// </summary>
        public static C Current;

        protected C(Control host)
        {
            Tabs.Dock = DockStyle.Fill;
            host.Controls.Add(Tabs);
            Tabs.BringToFront();
        }

        public C(Control host, TaxEngineManager engine) : this(host)
        {
            Forms = new ZenleRexFedForms(engine, new WinFormTabPageCol(Tabs), 850, 1100);
            Current = this;
            foreach (string name in engine.GetFedForms())
                Forms.AddForm(name);
            Forms.AddForms();
        }

        public virtual B[] ML
        {
            get
            {
                if (Forms == null)
                    return new B[0];
                ZenleRexForm[] all = Forms.AllForms.Where(f => f != null).ToArray();
                if (items == null || items.Length != all.Length)
                    items = all.Select(f => new B { N = f.name }).ToArray();
                for (int i = 0; i < all.Length; i++)
                {
                    items[i].Title = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? all[i].titleFr : all[i].titleEn;
                    items[i].ZF = all[i].added;
                }
                return items;
            }
        }

        public virtual void JW(string name)
        {
            if (Forms == null)
                return;
            Forms.AddForm(name);
            TaxApplication.CurrentEngineManager.AddFedForm(name);
        }

        public virtual void HW(string name)
        {
            if (Forms == null)
                return;
            Forms.RemoveForm(name);
            TaxApplication.CurrentEngineManager.RemoveFedForm(name);
        }

        /// <summary>
        /// Shows the form's tab; false when the form is not one of this list.
        /// </summary>
        public bool Show(string name)
        {
            bool shown;
            return Forms != null && Forms.ActivateForm(name, out shown);
        }

        /// <summary>
        /// Selects the form tab at this index.
        /// </summary>
        public void Page(int index)
        {
            if (index >= 0 && index < Tabs.TabPages.Count)
                Tabs.SelectedIndex = index;
        }

        /// <summary>
        /// The form manager of this list (its print lists and condensed printout), or null.
        /// </summary>
        public ZenleRexForms Manager
        {
            get { return Forms; }
        }

        public void SetLanguage(bool french)
        {
            if (Forms != null)
                Forms.UpdateLanguage(french);
        }

        public virtual void XW()
        {
            if (Forms != null)
            {
                Forms.DisposeControls();
                Forms.InvalidatePages();
            }
            Tabs.TabPages.Clear();
            if (Tabs.Parent != null)
                Tabs.Parent.Controls.Remove(Tabs);
            Tabs.Dispose();
        }
    }
}
