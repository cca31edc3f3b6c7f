using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The detail of an error: its message and those of the errors inside it.
    /// </summary>
    public static class QW
    {
        public static string Z(Exception error)
        {
            string detail = "";
            for (Exception e = error; e != null; e = e.InnerException)
                detail += ": " + e.Message;
            return detail;
        }
    }
}
