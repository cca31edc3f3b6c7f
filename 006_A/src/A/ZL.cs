using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The carry-forward report: the amounts kept for next year. S tells whether the return has
    /// them to show (else says so to the owner).
    /// </summary>
    public class ZL : TableForm
    {
        public ZL() : base(TaxApplication.CurrentEngineManager, "History", "HistoryValues")
        {
        }

        public bool S(IWin32Window owner)
        {
            if (TaxApplication.CurrentEngineManager.SIN != 0)
                return true;
            MessageBox.Show(owner, TaxEngineNLS.ErrorMessage(MSGID.RETURN_NOT_SAVED), Text);
            return false;
        }
    }
}
