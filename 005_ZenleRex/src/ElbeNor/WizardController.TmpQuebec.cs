using ZenleRex.TaxEngine2018;

namespace ElbeNor
{
    public static partial class WizardController
    {
        /// <summary>
        /// The Quebec processor made for the spouse return of a new Quebec return.
        /// </summary>
        public static TmpQuebecTaxProcessor CurrentTmpQuebecProcessor;
    }
}
