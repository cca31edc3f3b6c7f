using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// A message with its details (the window DetailsForm).
    /// </summary>
    public class MW : DetailsForm
    {
        public MW(string message, string title, Icon icon) : base(message, title, icon)
        {
        }
    }
}
