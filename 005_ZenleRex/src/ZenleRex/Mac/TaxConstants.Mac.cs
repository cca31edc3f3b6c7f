namespace ZenleRex
{
    /// <summary>
    /// The names of the finish page (ElbeNor.WizardFinishPage). The slip tables are the return's
    /// tables of the same slips; the messages, and the names with no counterpart, are not in the
    /// repository and are their own names (cbc_TDD_Accepted starts with "CBC", as the page needs).
    /// </summary>
    public static partial class TaxConstants
    {
        public const string emptyString = "";
        public const string incomeTableName = "UserIncome";
        public const string T3TableName = "UserT3";
        public const string T4TableName = "T4";
        public const string t4aTableName = "UserT4A";
        public const string t4apTableName = "UserT4AP";
        public const string t4eTableName = "UserT4E";
        public const string t4rifTableName = "UserT4RIF";
        public const string t4rspTableName = "UserT4RSP";
        public const string T5TableName = "T5";
        public const string t5007TableName = "t5007TableName";
        public const string taxDDataTableName = "taxDDataTableName";
        public const string strMacBr = "strMacBr";
        public const string NOAViewer = "NOAViewer";
        public const string cbc_TDD_Accepted = "CBC_TDD_Accepted";
        public const string labTDD_Result_Label = "labTDD_Result_Label";
        public const string msgChildImportedCRApp = "msgChildImportedCRApp";
        public const string msgChildImportedCRAppFr = "msgChildImportedCRAppFr";
        public const string msgConfirmationSelection = "msgConfirmationSelection";
        public const string msgConnectionMissing = "msgConnectionMissing";
        public const string msgEndOfLines = "msgEndOfLines";
        public const string msgErrorOccurred = "msgErrorOccurred";
        public const string msgNOAReadyToSend = "msgNOAReadyToSend";
        public const string msgNoDataItemSelected = "msgNoDataItemSelected";
        public const string msgPasDeDonneesSelectionnees = "msgPasDeDonneesSelectionnees";
        public const string msgSelectionConfirmation = "msgSelectionConfirmation";
        public const string msgSetUpLogs = "msgSetUpLogs";
        public const string msgSetUpLogsFr = "msgSetUpLogsFr";
        public const string msgTDDReadyToSend = "msgTDDReadyToSend";
        public const string msgTDDSurvenueErreur = "msgTDDSurvenueErreur";
        public const string msgTaxDataCanNotBeUsed = "msgTaxDataCanNotBeUsed";
        public const string msgUserCancelled = "msgUserCancelled";
    }
}
