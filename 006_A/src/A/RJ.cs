using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Picks a dependant of the return; E is its row in the dependants table.
    /// </summary>
    public class RJ : PickForm
    {
        public RJ(TaxEngineManager engine) : base("Dependants", Rows(engine))
        {
        }

        private static string[] Rows(TaxEngineManager engine)
        {
            System.Data.DataTable table = engine.DataCache.Dependant;
            return table.Rows.Cast<System.Data.DataRow>().Select((r, i) => (i + 1) + ": " + string.Join(" ", r.ItemArray.Where(v => v is string && ((string)v).Length != 0).Take(2))).ToArray();
        }

        public int E
        {
            get { return List.SelectedIndex; }
        }
    }
}
