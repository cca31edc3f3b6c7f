namespace ZenleRex.Forms
{
    /// <summary>
    /// The attachment of the schedule the print list adds it with; one page for each flag set
    /// after the first, numbered after its name.
    /// </summary>
    public class ZenleRexS12AttachForm : ZenleRexForm
    {
        public ZenleRexS12AttachForm(int id, bool optional, params bool[] pageFlags)
            : base(id, StringResources.C(2608), -1, StringResources.C(2608), StringResources.C(2608), optional)
        {
            System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
            for (int i = 0; i < pageFlags.Length; i++)
                if (pageFlags[i])
                    files.Add(ZenleRexForms.fedFrmPath + name + "-" + (i + 1) + ".xfdf");
            formFiles = files.ToArray();
        }
    }
}
