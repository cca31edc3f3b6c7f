using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The letter to the client; C is its kind ('M', 'W' or 'S').
    /// </summary>
    public class PH : TextForm
    {
        public char C = 'S';

        public PH() : base("")
        {
            Shown += (s, e) =>
            {
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                Body.Text = C + " " + engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName) + " " + engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName);
            };
        }
    }
}
