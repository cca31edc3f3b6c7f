using GMD = A.GMD;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Table names and field values the Quebec checks compare with; the texts are those of the twin JIS.
    /// </summary>
    internal static class TaxEngineConstants
    {
        internal const string TAXTABLE2018QCAPRSME = "1";
        internal static readonly string TAXTABLE2018QCFAMMain = GMD.N(22995);
        internal static readonly string TAXTABLE2018QCSelfEmp = GMD.N(4960);
        internal static readonly string TAXTABLE2018QCMach = GMD.N(6471);
        internal const string STRING_ENG_ONE = "6";
        internal const string STRING_FRE_UN = "h";
        internal const string SPACES6 = "700001";
        internal const string NO = "1";
        internal const string ZERO = "0";
    }
}
