using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The window's entry point, and its parts as ITaxReturnsMgr (the window of TaxReturnsMgr,
    /// 006's BW) and IFormLinkDriver (the window of FormLinkHandler, 006's EW), each member
    /// handed to the member of a that it names.
    /// </summary>
    public partial class a
    {
        [STAThread]
        static void Main(string[] args)
        {
            PU(args);
        }

        void ITaxReturnsMgr.ReportError(string french, string english, TaxEngineSeverity severity) { FW(english, french, severity); }
        void ITaxReturnsMgr.SetCursor(bool wait) { KW(wait); }
        void ITaxReturnsMgr.CreateReturnUI() { TW(); }
        void ITaxReturnsMgr.SetTitle(string title) { LW(title); }
        void ITaxReturnsMgr.ReturnLoaded(bool isNew) { GW(isNew); }
        void ITaxReturnsMgr.ReturnSelected(int sin, TaxProcessor processor) { WW(sin, processor); }
        void ITaxReturnsMgr.InitT183() { JW(); }
        bool ITaxReturnsMgr.Enterprise { get { return IG; } }
        bool ITaxReturnsMgr.DBServicesEnabled { get { return AG; } }
        bool ITaxReturnsMgr.SupportsGetPassword { get { return OG; } }
        string ITaxReturnsMgr.Password { get { return CG; } }
        bool ITaxReturnsMgr.OpeningBackupFile { get { return VG; } set { VG = value; } }
        string ITaxReturnsMgr.GetPassword(string message, string backupFile, out int status) { return RW(message, backupFile, out status); }
        ITaxFileExplorer ITaxReturnsMgr.TaxFileExplorer { get { return MG; } }

        void IFormLinkDriver.SetCursor(bool wait) { KW(wait); }
        bool IFormLinkDriver.ConfirmCopy(string message) { return XT(message); }
        bool IFormLinkDriver.ConfirmClear(string message) { return ZT(message); }
        void IFormLinkDriver.ShowError(string message) { FG(message); }
        void IFormLinkDriver.ShowError(string message, string caption, TaxEngineSeverity severity) { FG(message, caption, severity); }
        void IFormLinkDriver.ShowHelpMessage(string message1, string message2) { QG(message1, message2); }
        void IFormLinkDriver.ShowHTTPpage(string url) { HG(url); }
        void IFormLinkDriver.T1Page(int page) { DT(page); }
        void IFormLinkDriver.gotoTSlip(int slip) { ST(slip); }
        void IFormLinkDriver.gotoRL(int slip) { ET(slip); }
        void IFormLinkDriver.AddTaxForm(string form) { WL(form); }
        void IFormLinkDriver.ShowTslipForm(string form) { RL(form); }
        void IFormLinkDriver.HandleTSLIPButton(object sender) { YG(sender); }
        void IFormLinkDriver.PrintForm(string table, string column) { DG(table, column); }
        void IFormLinkDriver.StartWizard() { KL(); }
        void IFormLinkDriver.ShowDetailedAmount(string table, string column, string title) { VT(table, column, title); }
        void IFormLinkDriver.ListSelection(ListSelectionType type, string table, string column, int row) { VL(type == ListSelectionType.NAICS ? global::A.UW.N : global::A.UW.K, table, column, row); }
        int IFormLinkDriver.PickDependantId() { return IL(); }
        void IFormLinkDriver.ShowFS12Att() { QT(); }
        void IFormLinkDriver.ShowPS12Att() { MT(); }
        void IFormLinkDriver.ShowFS3Att() { IT(); }
        void IFormLinkDriver.ShowT1Line104() { FL(); }
        void IFormLinkDriver.ShowT1Line115() { GL(); }
        void IFormLinkDriver.ShowT1Line130() { TL(); }
        void IFormLinkDriver.ShowT1Line6802() { JL(); }
        void IFormLinkDriver.ShowCPT30() { PG(); }
        void IFormLinkDriver.ShowMedicaExp() { EL(); }
        void IFormLinkDriver.ShowRRSP() { DL(); }
        void IFormLinkDriver.ShowDEPS() { XL(); }
        void IFormLinkDriver.ShowMovingExpenses() { ZL(); }
        void IFormLinkDriver.ShowFT777() { PL(); }
        void IFormLinkDriver.ShowFT776() { YL(); }
        void IFormLinkDriver.ShowFT2042() { QL(); }
        void IFormLinkDriver.ShowFT2124(int firstRow) { ML(firstRow); }
        void IFormLinkDriver.ShowTP128() { BL(); }
        void IFormLinkDriver.ShowTP1Line128() { GG(); }
        void IFormLinkDriver.ShowMBL6130() { TG(); }
        void IFormLinkDriver.ShowDonations() { OL(); }
        void IFormLinkDriver.ShowLogging() { RG(); }
        void IFormLinkDriver.ShowNLInsert() { NG(); }
        void IFormLinkDriver.ShowLRCodes() { EG(); }
        void IFormLinkDriver.ShowOntarioONBENHelp() { XG(); }
        void IFormLinkDriver.ShowT1135_AT(string column) { BG(column); }
        void IFormLinkDriver.ShowPensionOptimizer(bool spouse) { SG(spouse); }
        void IFormLinkDriver.MaritalStatusChange() { KG(); }
        void IFormLinkDriver.FileT1013() { WG(); }
        void IFormLinkDriver.FileT1135() { JG(); }
    }
}
