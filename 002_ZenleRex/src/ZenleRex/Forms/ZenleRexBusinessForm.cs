namespace ZenleRex.Forms
{
    /// <summary>
    /// The statement of one business or professional activity: the data row of the activity, one page named after the form.
    /// </summary>
    public class ZenleRexBusinessForm : ZenleRexForm
    {
        public ZenleRexBusinessForm(int id, string name, int dataRow, string titleEn, string titleFr)
            : base(id, name, dataRow, titleEn, titleFr, true)
        {
            formFiles = new string[] { ZenleRexForms.fedFrmPath + name + ".xfdf" };
        }
    }
}
