using ZenleRex.TaxEngine2018;

namespace ZenleRex
{
    /// <summary>
    /// The list of open returns beside the forms.
    /// </summary>
    public interface ITaxFileExplorer
    {
        bool SinExists(int sin);

        void AddReturn(string name, int sin, TaxProcessor processor);

        /// <summary>
        /// Shows the return with this SIN as linked to its spouse's return in the file returnName.
        /// </summary>
        void LinkReturn(string returnName, string name, int sin, TaxProcessor processor);
    }
}
