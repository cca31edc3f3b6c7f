using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the rental form (T776) to open among the forms of the current return; DN is its name.
    /// </summary>
    public class ED : PickForm
    {
        public ED(TaxEngineManager engine) : base("Forms", Forms(C.Current, ""))
        {
        }

        public string DN
        {
            get { return Choice; }
        }
    }
}
