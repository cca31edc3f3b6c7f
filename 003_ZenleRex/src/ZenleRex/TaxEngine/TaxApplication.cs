using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The open returns and the one being worked on, the product and form language, the
    /// preparer's settings, and the messages the engine reports.
    /// </summary>
    public static class TaxApplication
    {
        const int HistorySize = 4;
        static readonly List<TaxEngineManager> engines = new List<TaxEngineManager>();
        static TaxEngineManager current;
        static int lastId = -1;

        public static TaxFormLanguage taxFormLanguage = TaxFormLanguage.English;
        public static ProductVersionType ProductVersion = ProductVersionType.FED;
        public static EfileSettings EfileSettings = new EfileSettings();
        public static int GS_ControlNumber, ST_Count;
        // The Quebec tax forms import page (005 FormLinkHandler), in English and French: hidden
        // strings, the ones the Windows program (006 XW) shows there.
        public static readonly string HTTPImportText_ENG = HiddenString.Placeholder(680860), HTTPImportText_FRE = HiddenString.Placeholder(681306);

        /// <summary>
        /// Raised for every message a return reports (TaxEngineManager.ReportError).
        /// </summary>
        public static event TaxEngineErrorHandler ErrorReported;

        public delegate void ChangedHandler(object sender);
        public delegate void BusyStartHandler(object sender, string message);
        public delegate void BusyEndHandler(object sender);

        /// <summary>
        /// Raised with the return after a value entered in it (SetData) and what it recalculated.
        /// </summary>
        public static event ChangedHandler Changed;

        /// <summary>
        /// Raised around a long operation on a return (RefreshReturn), in which Changed is not
        /// raised for each value.
        /// </summary>
        public static event BusyStartHandler BusyStart;
        public static event BusyEndHandler BusyEnd;

        /// <summary>
        /// NETFILE products are all but the EFILE (preparer) ones.
        /// </summary>
        public static bool IsProductVersionNetfile
        {
            get { return ProductVersion != ProductVersionType.EFILE && ProductVersion != ProductVersionType.EFILE_PLUS; }
        }

        /// <summary>
        /// The return being worked on; a new empty return when none is open.
        /// </summary>
        public static TaxEngineManager CurrentEngineManager
        {
            get
            {
                if (current == null)
                    current = new TaxEngineManager();
                return current;
            }
        }

        internal static IEnumerable<TaxEngineManager> Engines
        {
            get { return engines; }
        }

        /// <summary>
        /// Opens the user's return from the file; returns its id.
        /// </summary>
        public static int Load(SQLiteDbDriver driver, UserId user)
        {
            return new TaxEngineManager(driver, user.SIN).ReturnId;
        }

        /// <summary>
        /// Makes the open return with this SIN the current one; returns its id, or -1 when there
        /// is none.
        /// </summary>
        public static int Activate(int sin)
        {
            TaxEngineManager engine = Engine(sin);
            if (engine == null)
                return -1;
            current = engine;
            return engine.ReturnId;
        }

        public static TaxEngineManager EngineForId(int id)
        {
            return engines.FirstOrDefault(e => e.ReturnId == id);
        }

        public static TaxEngineManager Engine(int sin)
        {
            return engines.FirstOrDefault(e => e.SIN == sin);
        }

        /// <summary>
        /// Recalculates what depends on the list of dependants of the return (the current one by
        /// default).
        /// </summary>
        public static void InitListOfdependants(TaxEngineManager engine = null)
        {
            (engine ?? CurrentEngineManager).RefreshTable("Dependants");
        }

        /// <summary>
        /// The files opened or saved last, newest first, each as "return name;path".
        /// </summary>
        public static StringCollection FileHistory
        {
            get
            {
                StringCollection history = new StringCollection();
                string stored = ApplicationStorage.GetProperty("FileHistory");
                if (!string.IsNullOrEmpty(stored))
                    history.AddRange(stored.Split('\n'));
                return history;
            }
        }

        internal static void AddToHistory(string name, string path)
        {
            List<string> history = FileHistory.Cast<string>().Where(e => !e.EndsWith(";" + path)).ToList();
            history.Insert(0, name + ";" + path);
            ApplicationStorage.SetProperty("FileHistory", string.Join("\n", history.Take(HistorySize)));
        }

        internal static void RemoveFromHistory(string path)
        {
            ApplicationStorage.SetProperty("FileHistory", string.Join("\n", FileHistory.Cast<string>().Where(e => !e.EndsWith(";" + path))));
        }

        public static string eFilerNumber
        {
            get { return ApplicationStorage.GetProperty("eFilerNumber") ?? ""; }
        }

        public static string eFilerPassword
        {
            get { return ApplicationStorage.GetProperty("eFilerPassword") ?? ""; }
        }

        public static string DCN_Number2
        {
            get { return ApplicationStorage.GetProperty("DCN_Number2") ?? ""; }
        }

        public static string QCPreparerNumber
        {
            get { return ApplicationStorage.GetProperty("QCPreparerNumber") ?? ""; }
        }

        public static bool IsWinVista()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        }

        /// <summary>
        /// Raised when a form page asks for a form or command (a link or button on the page).
        /// </summary>
        public static event Action<object, string> FormLinkRequested;

        public static void RequestFormLink(object sender, string toForm)
        {
            Action<object, string> handler = FormLinkRequested;
            if (handler != null)
                handler(sender, toForm);
        }

        /// <summary>
        /// A new empty return; it becomes the current one when makeCurrent.
        /// </summary>
        public static TaxEngineManager AllocateReturn(bool makeCurrent)
        {
            TaxEngineManager engine = new TaxEngineManager();
            if (makeCurrent)
                current = engine;
            return engine;
        }

        /// <summary>
        /// True for the free product (FREE, the basic federal product).
        /// </summary>
        public static bool IsFreeVersion()
        {
            return ProductVersion == ProductVersionType.FREE;
        }

        internal static void Register(TaxEngineManager engine)
        {
            engine.ReturnId = ++lastId;
            engines.Add(engine);
        }

        internal static void Remove(TaxEngineManager engine)
        {
            engines.Remove(engine);
            if (current == engine)
                current = engines.FirstOrDefault();
        }

        internal static void RaiseChanged(TaxEngineManager engine)
        {
            ChangedHandler handler = Changed;
            if (handler != null)
                handler(engine);
        }

        internal static void RaiseBusy(TaxEngineManager engine, bool start)
        {
            if (start && BusyStart != null)
                BusyStart(engine, "");
            else if (!start && BusyEnd != null)
                BusyEnd(engine);
        }

        internal static void ReportError(TaxEngineManager engine, string message, TaxEngineSeverity severity)
        {
            TaxEngineErrorHandler handler = ErrorReported;
            if (handler != null)
                handler(engine, message, severity);
        }
    }
}
