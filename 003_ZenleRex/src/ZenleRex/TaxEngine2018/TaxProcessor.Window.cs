namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// What the Windows program (006, A.a) keeps with the processor of each open return: IsNew
    /// until a new return is first stored, Refreshed when its file is to be written again in
    /// place, StoredEntry its earlier entry in a returns store (-1 for none).
    /// </summary>
    public abstract partial class TaxProcessor
    {
        public bool IsNew, Refreshed;
        public int StoredEntry = -1;
    }
}
