namespace ZenleRex.Forms
{
    /// <summary>
    /// The attachment of the capital gains schedule: the name the print list gives it (added
    /// with the schedule), one page named after it as ZenleRexT1135AttachForm names its pages.
    /// </summary>
    public class ZenleRexS3AttachForm : ZenleRexForm
    {
        public ZenleRexS3AttachForm(int id)
            : base(id, StringResources.C(1957), -1, StringResources.C(1957), StringResources.C(1957), true)
        {
            formFiles = new string[] { ZenleRexForms.fedFrmPath + name + ".xfdf" };
        }
    }
}
