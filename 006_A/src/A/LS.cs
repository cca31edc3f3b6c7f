using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks the moving expenses form (T1-M) to open among the forms of the current return; D is its name.
    /// </summary>
    public class LS : PickForm
    {
        public LS() : base("Forms", Forms(C.Current, ""))
        {
        }

        public string D
        {
            get { return Choice; }
        }
    }
}
