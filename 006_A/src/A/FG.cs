using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The pension income split (T1032) of the return or, with spouse, of the spouse's return.
    /// The split optimizer (PensionSplitOptimizer) is out of the build.
    /// </summary>
    public class FG : TableForm
    {
        public FG(bool spouse) : base(spouse && TaxApplication.CurrentEngineManager.SpouseEngineMgr != null ? TaxApplication.CurrentEngineManager.SpouseEngineMgr : TaxApplication.CurrentEngineManager, "T1032")
        {
        }
    }
}
