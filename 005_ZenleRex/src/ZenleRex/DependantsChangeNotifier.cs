using System;

namespace ZenleRex
{
    /// <summary>
    /// Tells whoever shows the dependants that ChildInfo.CommitChanges has changed them.
    /// </summary>
    public static class DependantsChangeNotifier
    {
        public static event EventHandler DependantsChanged;

        public static void Notify()
        {
            EventHandler handler = DependantsChanged;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }
    }
}
