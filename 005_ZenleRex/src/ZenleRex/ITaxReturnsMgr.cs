using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex
{
    /// <summary>
    /// The window that TaxReturnsMgr opens, creates and backs up returns for: its messages, cursor,
    /// title, password prompt and list of open returns.
    /// </summary>
    public interface ITaxReturnsMgr
    {
        /// <summary>
        /// Shows a message given in French and in English, in the program's language.
        /// </summary>
        void ReportError(string french, string english, TaxEngineSeverity severity);

        void SetCursor(bool wait);

        /// <summary>
        /// Builds the pages of the return that has just become current.
        /// </summary>
        void CreateReturnUI();

        void SetTitle(string title);

        /// <summary>
        /// The return is open; isNew when it has no file yet.
        /// </summary>
        void ReturnLoaded(bool isNew);

        /// <summary>
        /// Shows the open return with this SIN, whose processor is given.
        /// </summary>
        void ReturnSelected(int sin, TaxProcessor processor);

        void InitT183();

        bool Enterprise { get; }

        bool DBServicesEnabled { get; }

        /// <summary>
        /// True when GetPassword can ask the user; otherwise Password is the only one tried.
        /// </summary>
        bool SupportsGetPassword { get; }

        string Password { get; }

        /// <summary>
        /// Set when the file did not open with Password and its backup is to be opened instead.
        /// </summary>
        bool OpeningBackupFile { get; set; }

        /// <summary>
        /// Asks for the file's password. status is 0 when cancelled, 2 when the backup offered in
        /// backupFile is chosen, 1 otherwise.
        /// </summary>
        string GetPassword(string message, string backupFile, out int status);

        /// <summary>
        /// The list of open returns; null when the window has none.
        /// </summary>
        ITaxFileExplorer TaxFileExplorer { get; }
    }
}
