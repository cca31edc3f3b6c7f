using System.Windows.Forms;
using ZenleRex.Graphics;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A form shown as a tab of a Windows Forms TabControl: its pages one below another in a
    /// scrolling panel. Entering the tab, its getting the focus and its being painted are
    /// passed to the form set (TabPageCallbackInterface).
    /// </summary>
    public class WinFormTabPage : TabPageInterface
    {
        private readonly System.Windows.Forms.TabPage page;
        private TabPageCallbackInterface callBack;

        public WinFormTabPage(string title, TaxFormPage[] forms)
        {
            page = new System.Windows.Forms.TabPage(title) { AutoScroll = true };
            page.Controls.AddRange(forms);
            page.Enter += delegate { Entered(); };
            page.GotFocus += delegate { if (callBack != null) callBack.OnGotFocus(this); };
            page.Paint += delegate { if (callBack != null) callBack.OnRepaint(this); };
        }

        public void InitCallBack(TabPageCallbackInterface callBack)
        {
            this.callBack = callBack;
        }

        public object Tag { get; set; }

        public object Control
        {
            get { return page; }
        }

        public string Name
        {
            get { return page.Name; }
            set { page.Name = value; }
        }

        public string Title
        {
            get { return page.Text; }
        }

        public bool Selected
        {
            set
            {
                System.Windows.Forms.TabControl tabs = page.Parent as System.Windows.Forms.TabControl;
                if (value && tabs != null)
                    tabs.SelectedTab = page;
            }
        }

        /// <summary>
        /// The tab was entered or chosen.
        /// </summary>
        internal void Entered()
        {
            if (callBack != null)
                callBack.OnEnter(this);
        }

        public void PreReset()
        {
            page.SuspendLayout();
        }

        public void Reset()
        {
            page.ResumeLayout();
        }
    }
}
