namespace ZenleRex.Forms
{
    /// <summary>
    /// The AgriStability/AgriInvest form: the name the print list and the province rule of
    /// ZenleRexFedForms.AllForms give it, one page named after it.
    /// </summary>
    public class ZenleRexCAISForm : ZenleRexForm
    {
        public ZenleRexCAISForm(int id)
            : base(id, StringResources.C(283), -1, StringResources.C(283), StringResources.C(283), true)
        {
            formFiles = new string[] { ZenleRexForms.fedFrmPath + name + ".xfdf" };
        }
    }
}
