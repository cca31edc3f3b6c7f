using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The information pane of the current return (the window's second forms list, shown on its
    /// own tab). The repository holds no definitions of information pages, so its list is empty.
    /// </summary>
    public class SF : C
    {
        public SF(Control host) : base(host)
        {
        }
    }
}
