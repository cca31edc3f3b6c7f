namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Answers and table names compared by the Quebec processor.
    /// </summary>
    public static class TaxEngineConstants
    {
        public const string NO = "NO";
        public const string ZERO = "0";
        public const string SPACES6 = "      ";
        public const string STRING_ENG_ONE = "One";
        public const string STRING_FRE_UN = "Un";
        public const string TAXTABLE2018QCAPRSME = "TAXTABLE2018QCAPRSME";
        public const string TAXTABLE2018QCFAMMain = "TAXTABLE2018QCFAMMain";
        public const string TAXTABLE2018QCMach = "TAXTABLE2018QCMach";
        public const string TAXTABLE2018QCSelfEmp = "TAXTABLE2018QCSelfEmp";
    }
}
