using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the form (T2042) to open among the forms of the current return; AN is its name.
    /// </summary>
    public class YS : PickForm
    {
        public YS(TaxEngineManager engine) : base("Forms", Forms(C.Current, ""))
        {
        }

        public string AN
        {
            get { return Choice; }
        }
    }
}
