using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Edits the taxpayer's identification.
    /// </summary>
    public class GH : TableForm
    {
        public GH(TaxEngineManager engine) : base(engine, TaxEngineManager.USER_INFO_tableName)
        {
        }
    }
}
