using System.Collections.Generic;

namespace ZenleRex.Forms
{
    /// <summary>
    /// The sections of a summary (ZenleRexDynamicFormMgr.Generate).
    /// </summary>
    public class ItemList : List<LineItem>
    {
    }
}
