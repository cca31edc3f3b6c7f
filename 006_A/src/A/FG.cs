using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The pension income split (T1032) of the return or, with spouse, of the spouse's return,
    /// and the couple's split optimizer (PensionSplitOptimizer), run when the dialog is shown: the
    /// split that gives the couple the best balance is shown below the progress of the search (or
    /// the reason the search stopped). OK keeps the split; otherwise the split is put back.
    /// </summary>
    public class FG : TableForm
    {
        private readonly ZW progress = new ZW { Dock = DockStyle.Top, Maximum = 101 };
        private readonly Label result = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly PensionSplitOptimizer optimizer;
        private bool loaded;

        public FG(bool spouse) : base(spouse && TaxApplication.CurrentEngineManager.SpouseEngineMgr != null ? TaxApplication.CurrentEngineManager.SpouseEngineMgr : TaxApplication.CurrentEngineManager, "T1032")
        {
            optimizer = new PensionSplitOptimizer(progress);
            Controls.Add(result);
            Controls.Add(progress);
            Shown += (s, e) => Optimize();
            FormClosed += (s, e) =>
            {
                if (loaded && DialogResult != DialogResult.OK)
                    optimizer.RestoreOriginal();
            };
        }

        private void Optimize()
        {
            try
            {
                optimizer.Load();
                loaded = true;
                optimizer.Optimize(false);
                result.Text = optimizer.PrimaryName + " / " + optimizer.SpouseName + ": " + optimizer.PrimaryInfo.BI.ToString("N2") + " (" + optimizer.BestFraction.ToString("P2") + ")";
            }
            catch (Exception ex)
            {
                result.Text = ex.Message;
            }
        }
    }
}
