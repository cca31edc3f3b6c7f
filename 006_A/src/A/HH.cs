using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The toolbar's extra window; UN tells whether this edition has it.
    /// </summary>
    public class HH : TextForm
    {
        public static bool UN;

        public HH() : base("")
        {
        }
    }
}
