namespace ZenleRex.Forms
{
    /// <summary>
    /// The statement of one fishing activity: the data row of the activity, one page named after the form.
    /// </summary>
    public class ZenleRexFishingForm : ZenleRexForm
    {
        public ZenleRexFishingForm(int id, string name, int dataRow, string titleEn, string titleFr)
            : base(id, name, dataRow, titleEn, titleFr, true)
        {
            formFiles = new string[] { ZenleRexForms.fedFrmPath + name + ".xfdf" };
        }
    }
}
