using ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// The window that FormLinkHandler.GotoForm routes the links and buttons of the form pages to:
    /// pages, slips, dialogs and messages.
    /// </summary>
    public interface IFormLinkDriver
    {
        void SetCursor(bool wait);

        bool ConfirmCopy(string message);

        bool ConfirmClear(string message);

        void ShowError(string message);

        void ShowError(string message, string caption, TaxEngineSeverity severity);

        void ShowHelpMessage(string message1, string message2);

        void ShowHTTPpage(string url);

        void T1Page(int page);

        void gotoTSlip(int slip);

        void gotoRL(int slip);

        void AddTaxForm(string form);

        void ShowTslipForm(string form);

        void HandleTSLIPButton(object sender);

        void PrintForm(string table, string column);

        void StartWizard();

        void ShowDetailedAmount(string table, string column, string title);

        void ListSelection(ListSelectionType type, string table, string column, int row);

        /// <summary>
        /// The dependant picked, or a negative number when none was.
        /// </summary>
        int PickDependantId();

        void ShowFS12Att();

        void ShowPS12Att();

        void ShowFS3Att();

        void ShowT1Line104();

        void ShowT1Line115();

        void ShowT1Line130();

        void ShowT1Line6802();

        void ShowCPT30();

        void ShowMedicaExp();

        void ShowRRSP();

        void ShowDEPS();

        void ShowMovingExpenses();

        void ShowFT777();

        void ShowFT776();

        void ShowFT2042();

        void ShowFT2124(int firstRow);

        void ShowTP128();

        void ShowTP1Line128();

        void ShowMBL6130();

        void ShowDonations();

        void ShowLogging();

        void ShowNLInsert();

        void ShowLRCodes();

        void ShowOntarioONBENHelp();

        void ShowT1135_AT(string column);

        void ShowPensionOptimizer(bool spouse);

        void MaritalStatusChange();

        void FileT1013();

        void FileT1135();
    }
}
