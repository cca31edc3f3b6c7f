using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The returns store's events (the start page's store, GD.IntelliTrax): K opens a return of the
    /// store, N makes a new one in it, R closes one.
    /// </summary>
    public static class QE
    {
        public delegate void OpenHandler(SQLiteDbDriver store, UserId user);
        public delegate void NewHandler(SQLiteDbDriver store);
        public delegate void CloseHandler(SQLiteDbDriver store, int sin);

        public static event OpenHandler K;
        public static event NewHandler N;
        public static event CloseHandler R;

        public static void Open(SQLiteDbDriver store, UserId user) { if (K != null) K(store, user); }
        public static void New(SQLiteDbDriver store) { if (N != null) N(store); }
        public static void Close(SQLiteDbDriver store, int sin) { if (R != null) R(store, sin); }
    }
}
