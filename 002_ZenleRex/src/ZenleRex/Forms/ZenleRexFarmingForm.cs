namespace ZenleRex.Forms
{
    /// <summary>
    /// The statement of one farming activity: the data row of the activity, one page named after the form.
    /// </summary>
    public class ZenleRexFarmingForm : ZenleRexForm
    {
        public ZenleRexFarmingForm(int id, string name, int dataRow, string titleEn, string titleFr)
            : base(id, name, dataRow, titleEn, titleFr, true)
        {
            formFiles = new string[] { ZenleRexForms.fedFrmPath + name + ".xfdf" };
        }
    }
}
