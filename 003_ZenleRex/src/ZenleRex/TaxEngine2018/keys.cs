using GMD = A.GMD;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The RénoVert table and column QuebecTaxProcessor.RenoVertCreditAndForm1 adds rows through (twin JIS_BQG).
    /// </summary>
    internal static class keys
    {
        internal static readonly string TRV1_TYPE_BIC_INCOME = GMD.N(20281);
        internal static readonly string FIELD_LIMITEFRANCHISE = GMD.N(17271);
    }
}
