using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the employment expenses form (T777) to open among the forms of the current return; YF is its name.
    /// </summary>
    public class TH : PickForm
    {
        public TH(TaxEngineManager engine) : base("Forms", Forms(C.Current, ""))
        {
        }

        public string YF
        {
            get { return Choice; }
        }
    }
}
