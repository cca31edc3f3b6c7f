using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The progress bar of the pension split search (PensionSplitOptimizer): HT shows the step
    /// the search has reached.
    /// </summary>
    public class ZW : ProgressBar
    {
        public void HT(int step)
        {
            Value = Math.Min(step, Maximum);
            Update();
        }
    }
}
