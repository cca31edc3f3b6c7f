using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// NETFILE transmission of the return (the body of ZenleRexForm.Upload in a's names): the
    /// feature gate, CRA's terms, the offer to save, the return's errors (an engine that cannot
    /// check the return is one), then the transmission.
    /// </summary>
    public partial class a
    {
        private void AK(bool isAmended, bool isTest)
        {
            if (N)
            {
                MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.FeatureNotAvailable), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DW.NetfileEfileHandler == null)
                return;
            try
            {
                CRAWebServiceHandler cra = new CRAWebServiceHandler();
                cra.RequestTermAndCondition();
                if (MessageBox.Show(this, cra.TermAndConditionLabel + Environment.NewLine + cra.TermAndConditionLinkHTTP, global::A.UW.K, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (RS() == DialogResult.Cancel)
                    return;
                StringCollection errors;
                try
                {
                    errors = DW.NetfileEfileHandler.ValidateForNetfile();
                }
                catch (Exception ex)
                {
                    errors = new StringCollection { ex.Message };
                }
                if (errors != null && errors.Count > 0)
                {
                    ZW(errors, true);
                    GR.Panel2Collapsed = false;
                    return;
                }
                string message;
                global::A.AJ.Transmit(DW, isAmended, out message);
                new FW(message).ShowDialog(this);
            }
            catch (Exception ex)
            {
                FW(this, ex.Message, ex.Message, TaxEngineSeverity.Error);
            }
        }
    }
}
