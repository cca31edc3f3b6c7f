/*
 * Adds quality-check messages to the caller's collection when ISI accepts AR.HI: one if AR.HI
 * exceeds AR.AI, another if SM, EM or DM holds or QI, UI or VI is empty.
 */
using System.Collections.Specialized;
using System.Data.OleDb;
using ZenleRex.TaxEngine2018;
using static ZenleRex.TaxEngine2018.TaxQCDataRep;

namespace A
{
    public partial class JIS : RND
    {
        #region QC
        private void LGI(StringCollection messages) {
            if (ISI(AR.HI)) {
                if (AR.HI > AR.AI) {
                    messages.Add(VZK.R(UZK.ScheduleTL66));
                }
                // This check runs even when the first one has already added its message, so a
                // single call can add two messages.
                if (AR.SM() || AR.EM() || AR.DM() || AR.QI.Length == 0 || AR.UI.Length == 0 || AR.VI.Length == 0) {
                    var index = messages.Add(VZK.R(UZK.ScheduleTL68));
                }
            }
        }
        #endregion
    }
}
