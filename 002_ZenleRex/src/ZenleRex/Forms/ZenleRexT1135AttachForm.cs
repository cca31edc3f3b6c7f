/*
 * Defines a form for one numbered T1135 attachment. Its name and single form file path are built
 * from the idx suffix, and it returns an empty set of print forms.
 */
using System.Collections.Specialized;

using ZenleRex.Graphics;
using Microsoft.Win32;


namespace ZenleRex.Forms
{
    public class ZenleRexT1135AttachForm : ZenleRexForm
    {
        private string resourceName;

        public ZenleRexT1135AttachForm(int index, string idx) : base
            (index, "CRA-T1135-Att", ZenleRexForms.fedFrmPath + "T1135-Attachments.xfdf", "true", "true", true)
        {
            resourceName = "T1135-Attachment-" + idx;
            // Replaces the name passed to the base constructor by appending the suffix.
            name = "CRA-T1135-Att"+idx;
            formFiles = new string[1];
            // For example, an idx of "2" gives fedFrmPath + "CRA-T1135-Att2.xfdf".
            formFiles[0] = ZenleRexForms.fedFrmPath + "CRA-T1135-Att" + idx + ".xfdf";
        }

        public override int[] AddPrintForms(StringCollection col)
        {
            return new int[] {};
        }
    }
}
